/*
 * Downloads currency exchange rate tables published by NBP for a date the user picks and merges
 * them into the finTabelaKursow rate table for that date. The command shows a date dialog, then
 * runs PobierzTabeleKursowEnum step by step on an AsyncProcessingExecutor. The steps find the A
 * and C file names in the NBP index file and read both XML tables into DataSets. They then join
 * those rows with currency ids from finWaluta and with the existing rate rows, ask before
 * overwriting differing rates, and save the table. The tabelaA and tabelaC fields carry the
 * downloaded data between steps, and numerTabeli reads them, so they must be loaded first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Csla;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using System.Data;
using System.Net;
using System.Text.RegularExpressions;
using System.Text;
using System.Xml;
using SELTENIX.ERP.Mag.BO.Procedures;
using System.Globalization;


namespace SELTENIX.ERP.Mag.Client.Commands
{
    internal class PobierzKursyWalutDoTabeliCommand : RegisteredCommandsProvider
    {
        [GinaCommand]
        public void cmdPobierzKursyWalutZeStronyNBP(CommandExecutionContext cec)
        {
            var pod = new PytanieODateTabeli() { Data = DateTime.Now };
            // The dialog's Data defaults to the current date and time; only its date part is used
            // later, because PobierzTabeleKursowEnum truncates it.
            pod.BeginShowEx("PytanieODateTabeli", AsyncArgs.EmptyHandler, (vs) =>
            {
                cec.Finished();
                vs.AddInputCommands(pod);
                // The actual work runs in this "Wybierz" handler; the dialog's own cmdWybierz
                // method has an empty body.
                vs.AddCommandHandler(ExecutionStage.Execute, "Wybierz", (o, e) =>
                {
                    vs.Commands["Close"].Execute();
                    var ape = new AsyncProcessingExecutor("PobierzKursyWalutCommand.cmdPobierzKursyWalutZeStronyNBP");
                    // The finished handler is attached before BeginExec so it is in place when the
                    // steps end. It shows the first error, if any, and reruns Refresh with the
                    // saved table id (ape.OverallResult) as UidToSelect, so the list can select
                    // the new or updated table.
                    ape.OnFinished += (o2, e2) =>
                    {
                        Cops.Ui.UnFreezeAndWait = () =>
                        {
                            if (ape.GetFirstError() != null)
                            {
                                Cops.Ui.MsgException(ape.GetFirstError());
                            }
                            if (Scope.Commands.ContainsKey("Refresh"))
                            {
                                var cecc = Scope.Commands["Refresh"].MakeContext();
                                cecc.ContextObjects["UidToSelect"] = ape.OverallResult;
                                cecc.Execute();
                            }
                        };
                    };
                    // The date is read from the dialog object once, before the steps start.
                    var dataTabeli = pod.Data;
                    ape.BeginExec(
                        PobierzTabeleKursowEnum(ape, dataTabeli)
                        );
                    Sync.Synchronize(() => Cops.Ui.Freeze(lkTrwaPobieranieKursowWalutZeStronyNBP));
                });
            });
        }

        /// <summary>
        /// Dialog model bound to the "PytanieODateTabeli" view: it holds the chosen table date and
        /// exposes the Wybierz command.
        /// </summary>
        public class PytanieODateTabeli
        {
            [Bind(FormatString = "yyy-MM-dd")]
            public DateTime Data { get; set; }

            [GinaCommand]
            public void cmdWybierz()
            {
            }
        }

        /// <summary>
        /// Raw NBP table A as read by DataSet.ReadXml; Tables[0] supplies the table number and
        /// Tables[1] the per-currency average rates.
        /// </summary>
        private DataSet tabelaA;

        /// <summary>
        /// Raw NBP table C, read the same way; Tables[1] supplies buy and sell rates.
        /// </summary>
        private DataSet tabelaC;

        public static LocalizationKey lkTrwaPobieranieKursowWalutZeStronyNBP = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.BusinessError, Key = "TrwaPobieranieKursowWalutZeStronyNBP", PL = "Trwa pobieranie tabeli kursów walut ze strony internetowej NBP" };
        public static LocalizationPattern lpBrakTabeliKursowZDnia = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.ErrorMessage, Pattern = "BrakTabeliKursowZDnia{0}", PL = "Nie znaleziono tabeli kursów z dnia {0}" };
        /// <summary>
        /// Takes four arguments: currency symbol, date, stored average rate and the NBP average
        /// rate.
        /// </summary>
        public static LocalizationPattern lpKursJuzIstnieje = new LocalizationPattern("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Question, Pattern = "KursDlaWaluty_{0}_ZDnia_{1}_JuzIstnieje_i_Wynosi_{2}", PL = "Kurs średni dla waluty {0} z dnia {1} już istnieje i wynosi {2}.\r\nCzy zastąpić go kursem {3} pobranym ze strony NBP?" };

        private class NazwyPlikowXml
        {
            public string NazwaPlikuA;
            public string NazwaPlikuB;
            public string NazwaPlikuC;
        }

        /// <summary>
        /// Working record for one currency. It merges the NBP rates, the finWaluta id and the
        /// matching finKursWalut row from the table being edited.
        /// </summary>
        private class KursWaluty
        {
            public string Symbol { get; set; }
            public DateTime DataTabeli { get; set; }
            public string NumerTabeli { get; set; }
            public int IdWaluty { get; set; }
            public long IdKursu { get; set; }
            public decimal KursSredniNBP { get; set; }
            public decimal KursKupnaNBP { get; set; }
            public decimal KursSprzedazyNBP { get; set; }
            public decimal KursBaza { get; set; }
            public finKursWalut finKw { get; set; }
        }

        /// <summary>
        /// Each step reports its outcome through ape.AssignResult or ape.AssignResultBreakOnError
        /// before yielding. Later steps read variables filled by earlier ones (pliki, kursyWalut,
        /// lista), so the steps must stay in this order.
        /// </summary>
        private IEnumerable<int> PobierzTabeleKursowEnum(AsyncProcessingExecutor ape, DateTime dataTabeli)
        {
            // The time is dropped and Kind is set to Unspecified, so the date compares and formats
            // the same in the file-name search, the table criteria and the saved rows.
            dataTabeli = dataTabeli.Date;
            dataTabeli = DateTime.SpecifyKind(dataTabeli, DateTimeKind.Unspecified);
            NazwyPlikowXml pliki = null;
            Sync.ExecUnsafe = () =>
            {
                try
                {
                    pliki = UstalNazwyPlikowXml(dataTabeli);
                }
                catch (Exception ex)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs() { Error = ex });
                    return;
                }

                // SzukajNazwyPlikuXml returns an empty string when no line in the index matches,
                // so an empty A name means NBP published no table A for that date. That case is
                // reported as the localized "no table from day" error.
                if (string.IsNullOrEmpty(pliki.NazwaPlikuA))
                {
                    ape.AssignResultBreakOnError(new AsyncArgs() { Error = new Exception(lpBrakTabeliKursowZDnia.Localize(dataTabeli.ToString("dd-MM-yyyy"))) });
                }
                else
                {
                    ape.AssignResult(AsyncArgs.Empty);
                }
            };
            yield return 1;

            // Table A is required for the average rates and the table number; it is loaded before
            // table C.
            Sync.ExecUnsafe = () =>
            {
                try
                {
                    tabelaA = PobierzTabeleKursowNBP(pliki.NazwaPlikuA);
                }
                catch (Exception ex)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs() { Error = ex });
                    return;
                }
                ape.AssignResult(AsyncArgs.Empty);
            };
            yield return 1;

            Sync.ExecUnsafe = () =>
            {
                try
                {
                    // Table C is loaded from the name found in the index. No empty-name check is
                    // made for it as there is for table A.
                    tabelaC = PobierzTabeleKursowNBP(pliki.NazwaPlikuC);
                }
                catch (Exception ex)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs() { Error = ex });
                    return;
                }
                ape.AssignResult(AsyncArgs.Empty);
            };
            yield return 1;

            var kursyWalut = new Dictionary<string, KursWaluty>();
            var sb = new StringBuilder();

            Sync.ExecUnsafe = () =>
            {
                try
                {
                    // Builds the dictionary keyed by NBP currency code and, in the same pass, a
                    // quoted, comma-separated list of codes for the SQL IN clause below. A code
                    // repeated in table A makes Dictionary.Add throw, and that exception is
                    // reported as the step's error.
                    foreach (DataRow row in tabelaA.Tables[1].Rows)
                    {
                        var symbol = (string)(row["kod_waluty"]);
                        // fr-FR uses a comma as its decimal separator, so a text value such as
                        // "4,1234" converts to 4.1234m.
                        var kursSredniNBP = Convert.ToDecimal((row["kurs_sredni"]), new CultureInfo("fr-FR"));

                        // Every entry takes the number of table A through numerTabeli, which only
                        // works once tabelaA is loaded.
                        kursyWalut.Add(symbol, new KursWaluty() { Symbol = symbol, KursSredniNBP = kursSredniNBP, DataTabeli = dataTabeli.Date, NumerTabeli = numerTabeli });
                        // Single quotes are doubled so each code stays one SQL string literal.
                        sb.AppendFormat("'{0}'", symbol.Replace("'", "''")).Append(",");
                    }
                    if (sb.Length > 0)
                    {
                        // Drops the trailing comma; for codes USD and EUR the builder goes from
                        // 'USD','EUR', to 'USD','EUR'.
                        sb.Remove(sb.Length - 1, 1);
                    }
                }
                catch (Exception ex)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs() { Error = ex });
                    return;
                }
                ape.AssignResult(AsyncArgs.Empty);
            };
            yield return 1;

            // Buy and sell rates from table C are copied only onto currencies already present from
            // table A. If C lists USD and CHF but A does not list CHF, the CHF row is ignored.
            foreach (DataRow row in tabelaC.Tables[1].Rows)
            {
                var symbol = (string)(row["kod_waluty"]);
                var kursKupna = Convert.ToDecimal((row["kurs_kupna"]), new CultureInfo("fr-FR"));
                var kursSprzedazy = Convert.ToDecimal((row["kurs_sprzedazy"]), new CultureInfo("fr-FR"));
                if (kursyWalut.ContainsKey(symbol))
                {
                    kursyWalut[symbol].KursKupnaNBP = kursKupna;
                    kursyWalut[symbol].KursSprzedazyNBP = kursSprzedazy;
                }
            }
            string sql = string.Format(@"select IdWaluty,Symbol from finWaluta where Symbol in ({0})", sb.ToString());
            StoredProcedures.BeginExecuteDataSetQuery(sql, (o, e) =>
            {
                if (e.Error != null)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs() { Error = e.Error });
                    return;
                }
                foreach (DataRow row in e.Key.DataSet.Tables[0].Rows)
                {
                    // Dictionary keys are case-sensitive, so the database symbol is upper-cased. A
                    // match then needs the NBP code in upper case as well; unmatched database rows
                    // are skipped.
                    var symbol = (((string)row["Symbol"]).ToUpper());
                    var idWaluty = (int)row["IdWaluty"];
                    if (!kursyWalut.ContainsKey(symbol))
                    {
                        continue;
                    }
                    var kw = kursyWalut[symbol];
                    kw.IdWaluty = idWaluty;
                }

                ape.AssignResult(EventArgs.Empty);
            });
            yield return 1;

            finTabelaKursow lista = null;
            // Loads the rate table for the date with a rate row for every currency. It is kept in
            // lista for saving, and each rate row is attached to its currency entry by upper-cased
            // symbol.
            finTabelaKursow.BeginGet(new finTabelaKursow.WszystkieWalutyCriteria(dataTabeli.Date), (o, e) =>
            {
                if (e.Error != null)
                {
                    ape.AssignResultBreakOnError(new AsyncArgs() { Error = e.Error });
                    return;
                }
                lista = e.Object;
                foreach (var finKw in e.Object.finKursWaluts)
                {
                    var symbol = finKw.SymbolWaluty.ToUpper();
                    if (!kursyWalut.ContainsKey(symbol))
                    {
                        continue;
                    }
                    var kw = kursyWalut[symbol];
                    kw.IdKursu = finKw.IdKursu;
                    // A stored average rate of null is recorded as 0 in KursBaza.
                    kw.KursBaza = finKw.KursSredni ?? 0;
                    kw.finKw = finKw;
                }

                ape.AssignResult(AsyncArgs.Empty);
            });
            yield return 1;


            // Currencies with no rate row in the loaded table are removed first. The loop below
            // reads finKw on every entry, and a null finKw would make it throw.
            var lista1 = new List<string>();
            foreach (var lista2 in kursyWalut)
            {
                if (lista2.Value.finKw == null) lista1.Add(lista2.Key);
            }
            foreach (var lista3 in lista1)
            {
                kursyWalut.Remove(lista3);
            }

            int ilZaktualizowanych = 0;
            int ilDodanych = 0;
            foreach (var kursWaluty in kursyWalut)
            {
                // A new rate row has no user data to lose, so it is filled from NBP without asking
                // and counted as added.
                if (kursWaluty.Value.finKw.IsNew)
                {
                    kursWaluty.Value.finKw.KursZakupu = kursWaluty.Value.KursKupnaNBP;
                    kursWaluty.Value.finKw.KursSprzedazy = kursWaluty.Value.KursSprzedazyNBP;
                    kursWaluty.Value.finKw.KursSredni = kursWaluty.Value.KursSredniNBP;

                    kursWaluty.Value.finKw.Numer = kursWaluty.Value.NumerTabeli;
                    kursWaluty.Value.finKw.Data = kursWaluty.Value.DataTabeli;
                    ilDodanych++;
                }
                else
                {
                    // The user is asked only when the stored average rate differs or is null. For
                    // example, a stored rate of 4.1234 and an NBP rate of 4.1300 prompt the
                    // question, while equal values leave the row untouched.
                    if (kursWaluty.Value.KursSredniNBP != (kursWaluty.Value.finKw.KursSredni ?? 0) || !kursWaluty.Value.finKw.KursSredni.HasValue)
                    {
                        // Formats the stored rate with four decimals for the question text; a null
                        // rate is shown as "0.000".
                        var i = kursWaluty.Value.finKw.KursSredni.HasValue ? kursWaluty.Value.finKw.KursSredni.Value.ToString("n4") : "0.000";
                        var res = new MsgBox
                        {
                            BoxType = MsgBoxType.Question,
                            Buttons = MsgBoxButtons.YesNoCancel,
                            MessageText = lpKursJuzIstnieje.Localize(kursWaluty.Key, dataTabeli.ToString("dd-MM-yyyy"), i, kursWaluty.Value.KursSredniNBP)
                        }
                        .Show();
                        // Cancel ends the enumerator before lista.BeginSave, so none of the
                        // changes made in this loop are saved.
                        if (res == MsgBoxResult.Cancel)
                        {
                            yield break;
                        }
                        // No keeps the stored rate for this currency and moves on to the next one.
                        if (res == MsgBoxResult.No)
                        {
                            continue;
                        }

                        kursWaluty.Value.finKw.KursZakupu = kursWaluty.Value.KursKupnaNBP;
                        kursWaluty.Value.finKw.KursSprzedazy = kursWaluty.Value.KursSprzedazyNBP;
                        kursWaluty.Value.finKw.KursSredni = kursWaluty.Value.KursSredniNBP;

                        kursWaluty.Value.finKw.Numer = kursWaluty.Value.NumerTabeli;
                        kursWaluty.Value.finKw.Data = kursWaluty.Value.DataTabeli;
                        ilZaktualizowanych++;
                    }
                }
            }

            // A newly created table takes its number from table A.
            if (lista.IsNew) lista.Numer = numerTabeli;

            // The whole table is saved with its rate rows in one call. On success its IdTabeli
            // becomes the executor's overall result, which the finished handler passes to Refresh.
            lista.BeginSave((os, es) =>
            {
                if (es.Error == null)
                {
                    ape.OverallResult = (es.Object as finTabelaKursow).IdTabeli;
                }
                // The counts travel as an array of added then updated rows. The error, null on
                // success, goes through the same call.
                ape.AssignResultBreakOnError(new AsyncArgs() { Error = es.Error, Argument = new int[] { ilDodanych, ilZaktualizowanych } });
            });
            yield return 1;
        }

        /// <summary>
        /// Adds or overwrites the average rate of a single currency for one date, working directly
        /// on finKursWalut rows with IdBanku 1 rather than through a rate table. It ends early,
        /// with nothing saved, when the symbol is not found in finWaluta.
        /// </summary>
        private IEnumerable<int> DodajKursEnum(AsyncProcessingExecutor ape2, DateTime dataTabeli, string numerTabeli, string symbolWaluty, decimal kursSredni)
        {
            EventHandler<Csla.Core.SavedEventArgs> evTemp = null;
            EventHandler<Csla.Core.SavedEventArgs> evTemp2 = null;

            var dated = dataTabeli.Date;

            var idWaluty = 0;
            // A null symbol becomes an empty string, and quotes are doubled, before the symbol
            // goes into the SQL literal.
            var sql = string.Format(@"select IdWaluty from finWaluta where Symbol='{0}'", (symbolWaluty ?? string.Empty).Replace("'", "''"));
            StoredProcedures.BeginExecuteSqlQuery(sql, (o, e) =>
            {
                if (e.Error != null)
                {
                    ape2.AssignResultBreakOnError(new AsyncArgs() { Error = e.Error });
                    return;
                }
                if (e.Key.DataSet.Tables[0].Rows.Count == 0)
                {
                    // 0 marks a symbol that is not in finWaluta; the check after the yield stops
                    // the method on it.
                    idWaluty = 0;
                }
                else
                {
                    idWaluty = (int)e.Key.DataSet.Tables[0].Rows[0][0];
                }
                ape2.AssignResult(EventArgs.Empty);
            });
            yield return 1;
            if (idWaluty == 0) yield break;

            finKursWalut finKw = null;
            // The date is written as yyyyMMdd digits in the filter on bank 1, this currency and
            // this day.
            var where = String.Format("IdBanku=1 and IdWaluty={0} and Data={1}", idWaluty, dated.ToString("yyyyMMdd"));
            finKursWalut.BeginGet(new SqlQueryCriteria(where), (os, es) =>
            {
                if (es.Error != null)
                {
                    ape2.AssignResultBreakOnError(new AsyncArgs() { Error = es.Error });
                    return;
                }
                finKw = es.Object;
                ape2.AssignResult(EventArgs.Empty);
            });
            yield return 1;

            // With no existing row, a new one is created with the average rate and table number
            // and then saved. The save handler reports completion to the executor.
            if (finKw == null)
            {
                finKursWalut finKwNew = finKursWalut.New();
                finKwNew.IdBanku = 1;
                finKwNew.IdWaluty = idWaluty;
                finKwNew.Data = dated;
                finKwNew.KursSredni = kursSredni;
                finKwNew.Numer = numerTabeli;
                if (evTemp == null) evTemp = delegate (object oq, Csla.Core.SavedEventArgs eq)
                {
                    if (eq.Error != null)
                    {
                        ape2.AssignResultBreakOnError(new AsyncArgs() { Error = eq.Error });
                        return;
                    }
                    ape2.AssignResult(EventArgs.Empty);
                };
                finKwNew.BeginSave(evTemp);
            }
            else
            {
                // An identical rate needs no change, so the method stops without asking.
                if (finKw.KursSredni == kursSredni) yield break;
                if (finKw.KursSredni != kursSredni)
                {
                    var res = new MsgBox
                    {
                        BoxType = MsgBoxType.Question,
                        Buttons = MsgBoxButtons.YesNoCancel,
                        MessageText = "Kurs juz istnieje. Czy nadpisać?"
                    }
                    .Show();
                    // Only Yes saves the new average rate. No stops at once, and Cancel reaches
                    // the final yield without any save.
                    if (res == MsgBoxResult.No)
                    {
                        yield break;
                    }
                    if (res == MsgBoxResult.Yes)
                    {
                        finKw.KursSredni = kursSredni;
                        if (evTemp2 == null) evTemp2 = delegate (object oq, Csla.Core.SavedEventArgs eq)
                        {
                            if (eq.Error != null)
                            {
                                ape2.AssignResultBreakOnError(new AsyncArgs() { Error = eq.Error });
                                return;
                            }
                            ape2.AssignResult(EventArgs.Empty);
                        };
                        finKw.BeginSave(evTemp2);
                    }
                }
            }
            yield return 1;
        }

        /// <summary>
        /// Downloads the NBP index file dir.txt to a local file and searches it three times, once
        /// for each of tables a, b and c. All three names are found for the same date.
        /// </summary>
        private NazwyPlikowXml UstalNazwyPlikowXml(DateTime dataTabeli)
        {
            WebClient client = new WebClient();

            // dir.txt is written into the SELTENIX folder under the common application data folder;
            // DownloadFile fails if that folder does not exist.
            var application_folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\SELTENIX";
            string zip_path = Path.Combine(application_folder, "dir.txt");
            // The downloaded index overwrites any earlier dir.txt at that path.
            client.DownloadFile(Konfig.AdresTabelKursowNBP + "dir.txt", zip_path);

            var pliki = new NazwyPlikowXml()
            {
                NazwaPlikuA = SzukajNazwyPlikuXml("a", dataTabeli, zip_path),
                NazwaPlikuB = SzukajNazwyPlikuXml("b", dataTabeli, zip_path),
                NazwaPlikuC = SzukajNazwyPlikuXml("c", dataTabeli, zip_path)
            };
            return pliki;
        }

        /// <summary>
        /// Reads the index line by line and returns the last line matching the table letter, three
        /// digits, "z" and the date as yyMMdd. It returns an empty string when no line matches.
        /// </summary>
        private string SzukajNazwyPlikuXml(string symbolTabeli, DateTime dataTabeli, string destPath)
        {
            string plikXml = string.Empty;
            using (StreamReader reader = new StreamReader(destPath))
            {
                string line = string.Empty;
                while ((line = reader.ReadLine()) != null)
                {
                    // The pattern has no anchors, so it matches anywhere inside a line. The letter
                    // is lower-cased before use.
                    string pattern = symbolTabeli.ToLower() + @"\d{3}z" + dataTabeli.ToString("yyMMdd");
                    if (Regex.IsMatch(line, pattern)) plikXml = line;
                }
            }
            return plikXml;
        }

        /// <summary>
        /// Downloads the index and finds one table's file name in a single call; the search works
        /// the same way as SzukajNazwyPlikuXml.
        /// </summary>
        private string UstalNazwePlikuXml(DateTime dataTabeli, string tabelaABC)
        {
            WebClient client = new WebClient();

            var application_folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\SELTENIX";
            string zip_path = Path.Combine(application_folder, "dir.txt");
            client.DownloadFile(Konfig.AdresTabelKursowNBP + "dir.txt", zip_path);
            string plikXml = string.Empty;
            using (StreamReader reader = new StreamReader(zip_path))
            {
                string line = string.Empty;
                while ((line = reader.ReadLine()) != null)
                {
                    string pattern = tabelaABC.ToLower() + @"\d{3}z" + dataTabeli.ToString("yyMMdd");
                    if (Regex.IsMatch(line, pattern)) plikXml = line;
                }
            }
            return plikXml;
        }

        /// <summary>
        /// Builds the URL from the configured NBP address, the file name and ".xml". The XML is
        /// read straight into a DataSet, which infers its tables from the document.
        /// </summary>
        private DataSet PobierzTabeleKursowNBP(string plikXml)
        {
            DataSet dsKursy = new DataSet();
            string Url = string.Format(Konfig.AdresTabelKursowNBP + "{0}.xml", plikXml);
            // DtdProcessing.Ignore lets the reader skip a DOCTYPE declaration instead of throwing
            // on it.
            var settings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Ignore };
            using (XmlReader xmlReader = XmlReader.Create(Url, settings))
            {
                dsKursy.ReadXml(xmlReader);
            }
            return dsKursy;
        }

        /// <summary>
        /// Table number from the first row of the header table of table A. It throws if tabelaA is
        /// not loaded yet or the header table is empty.
        /// </summary>
        private string numerTabeliA
        {
            get
            {
                return (string)tabelaA.Tables[0].Rows[0]["numer_tabeli"];
            }
        }

        private string numerTabeliC
        {
            get
            {
                return (string)tabelaC.Tables[0].Rows[0]["numer_tabeli"];
            }
        }

        /// <summary>
        /// The number of table A is the one written onto every new rate row and onto a new rate
        /// table.
        /// </summary>
        private string numerTabeli { get { return numerTabeliA; } }

        /// <summary>
        /// The command is offered in the main scope, and in a multiple business view over rate
        /// tables. It is also offered over rate rows, but only when that scope has no DistinctName.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            if (scope.IsMainScope) return true;
            return scope.EvalAs<IBusinessScope>(bs =>
                bs is MultipleBusinessViewScope
                    &&
                        (bs.ScopedType == typeof(finTabelaKursow) || (bs.ScopedType == typeof(finKursWalut) && scope.DistinctName == null))
                );

        }

    }
}
