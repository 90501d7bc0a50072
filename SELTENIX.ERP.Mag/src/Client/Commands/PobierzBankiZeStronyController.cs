/*
 * Downloads fixed-width text lists of banks and of their branches from remote URLs, parses each
 * line into BankNBP and OddzialBankuNBP objects and reports the result through an
 * EventHandler<AsyncArgs> callback. Both public methods run the same pipeline: every bank file is
 * read fully before any branch file, so each branch can be linked to its headquarters bank through
 * NumerRozliczeniowyCentrali. They differ in how the work is scheduled and in what they pass back.
 * MapBank and MapOddzialBanku cut each line at fixed column offsets, each field followed by a
 * one-character separator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using System.Net;
using SELTENIX.ERP.Mag.BO;

using System.IO;
using SELTENIX.ERP.Mag.BO.Procedures;
using Csla;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    public static class PobierzBankiZeStronyController
    {
        /// <summary>
        /// Localization key for a message-box text saying the bank data is being downloaded; the PL
        /// property holds the Polish wording.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieBankowZeStronyNBP = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.msgbox, Key = "TrwaPobieranieBankowZeStronyNBP", PL = "Trwa pobieranie danych o bankach ze strony internetowej NBP" };

        /// <summary>
        /// Each URL here is downloaded in turn and every line of it becomes one BankNBP through
        /// MapBank.
        /// </summary>
        static string[] urlsBanki = new[] { "http://nbp.pl/banki_w_polsce/ewidencja/u_bank.txt" };
        /// <summary>
        /// These files are processed only after all bank files, because each branch line is matched
        /// against the banks already collected.
        /// </summary>
        static string[] urlsOddzialy = new[] { "http://nbp.pl/banki_w_polsce/ewidencja/u_jorg.txt" };

        /// <summary>
        /// Callers get the outcome only through the handler: either Error is set, or Argument holds
        /// the List&lt;OddzialBankuNBP&gt;, with the matched bank reachable through each branch's
        /// CentralaBanku.
        /// </summary>
        public static void BeginPobierzBankiZeStronyNBP(EventHandler<AsyncArgs> handler)
        {
            // The downloads and parsing run on a thread-pool thread, so the calling thread is not
            // blocked.
            System.Threading.ThreadPool.QueueUserWorkItem(o =>
            {
                List<OddzialBankuNBP> listaOddzialowBankow = new List<OddzialBankuNBP>();
                List<BankNBP> bankiWPolsce = new List<BankNBP>();
                try
                {
                    WebClient client = new WebClient();
                    foreach (var url in urlsBanki)
                    {
                        var j = client.DownloadData(url);

                        // The downloaded bytes are copied into a memory stream and rewound to
                        // position 0; without the rewind the reader would start at the end and see
                        // no data.
                        MemoryStream ms = new MemoryStream();
                        ms.Write(j, 0, j.Length);
                        ms.Position = 0;
                        // The text is decoded as code page 852, not UTF-8, so the Polish
                        // characters in names and addresses come out right.
                        StreamReader reader = new StreamReader(ms, Encoding.GetEncoding("ibm852"));

                        // End of stream is checked after a line is handled, so a trailing newline
                        // adds no empty record. On an empty download the first ReadLine returns
                        // null, MapBank throws, and the catch reports it as an error.
                        while (true)
                        {
                            string line = reader.ReadLine();
                            // Each line must be at least 168 characters long (the last field ends
                            // at offset 162 + 6), otherwise Substring throws and the whole
                            // download is reported as failed.
                            BankNBP oddzialBanku = MapBank(line);
                            bankiWPolsce.Add(oddzialBanku);

                            if (reader.EndOfStream)
                                break;
                        }
                        reader.Close();
                    }
                    foreach (var url in urlsOddzialy)
                    {
                        var j = client.DownloadData(url);

                        MemoryStream ms = new MemoryStream();
                        ms.Write(j, 0, j.Length);
                        ms.Position = 0;
                        StreamReader reader = new StreamReader(ms, Encoding.GetEncoding("ibm852"));

                        while (true)
                        {
                            string line = reader.ReadLine();
                            OddzialBankuNBP oddzialBanku = MapOddzialBanku(line);
                            // This is a linear search over all banks for each branch. Only the
                            // first match is used, and a branch with no matching bank keeps
                            // CentralaBanku unset but is still added.
                            var l = bankiWPolsce.Where(a => a.NumerRozliczeniowyCentrali == oddzialBanku.NumerRozliczeniowyCentrali).ToList();
                            if (l.Count >= 1)
                                oddzialBanku.CentralaBanku = l[0];
                            listaOddzialowBankow.Add(oddzialBanku);

                            if (reader.EndOfStream)
                                break;
                        }
                        reader.Close();
                    }
                    client.Dispose();

                }
                catch (Exception ex)
                {
                    // The error callback is passed through Sync.Synchronize, just like the success
                    // callback below.
                    Sync.Synchronize(() =>
                    {
                        handler(null, new AsyncArgs() { Error = ex });
                    });
                    // Returning here keeps the handler from being called a second time with a
                    // partial result.
                    return;
                }
                Sync.Synchronize(() =>
                {
                    // Only the branch list is returned; the banks can be reached only through the
                    // branches linked to them.
                    handler(null, new AsyncArgs() { Argument = listaOddzialowBankow });
                });
            });
        }

        /// <summary>
        /// The pipeline here is the same as above, but the work is handed to Sync.ExecUnsafe
        /// instead of the thread pool, and the handler is called directly from that delegate
        /// without Sync.Synchronize.
        /// </summary>
        public static void BeginPobierzBankiZeStronyNBPNowy(EventHandler<AsyncArgs> handler)
        {
            Sync.ExecUnsafe = () =>
            {
                List<OddzialBankuNBP> listaOddzialowBankow = new List<OddzialBankuNBP>();
                List<BankNBP> bankiWPolsce = new List<BankNBP>();
                try
                {
                    WebClient client = new WebClient();
                    foreach (var url in urlsBanki)
                    {
                        var j = client.DownloadData(url);

                        MemoryStream ms = new MemoryStream();
                        ms.Write(j, 0, j.Length);
                        ms.Position = 0;
                        StreamReader reader = new StreamReader(ms, Encoding.GetEncoding("ibm852"));

                        while (true)
                        {
                            string line = reader.ReadLine();
                            BankNBP oddzialBanku = MapBank(line);
                            bankiWPolsce.Add(oddzialBanku);

                            if (reader.EndOfStream)
                                break;
                        }
                        reader.Close();
                    }
                    foreach (var url in urlsOddzialy)
                    {
                        var j = client.DownloadData(url);

                        MemoryStream ms = new MemoryStream();
                        ms.Write(j, 0, j.Length);
                        ms.Position = 0;
                        StreamReader reader = new StreamReader(ms, Encoding.GetEncoding("ibm852"));

                        while (true)
                        {
                            string line = reader.ReadLine();
                            OddzialBankuNBP oddzialBanku = MapOddzialBanku(line);
                            var l = bankiWPolsce.Where(a => a.NumerRozliczeniowyCentrali == oddzialBanku.NumerRozliczeniowyCentrali).ToList();
                            if (l.Count >= 1)
                                oddzialBanku.CentralaBanku = l[0];
                            listaOddzialowBankow.Add(oddzialBanku);

                            if (reader.EndOfStream)
                                break;
                        }
                        reader.Close();
                    }
                    client.Dispose();

                }
                catch (Exception ex)
                {
                    // On failure Argument stays unset and the method returns at once, so the
                    // success call below is skipped.
                    handler(null, new AsyncArgs() { Error = ex });
                    return;
                }
                // Argument is a two-element array: index 0 holds the List<BankNBP> and index 1
                // holds the List<OddzialBankuNBP>. Callers must cast in that order.
                handler(null, new AsyncArgs() { Argument = new object[] { bankiWPolsce, listaOddzialowBankow } });
            };

        }
        /// <summary>
        /// Parses one branch line of 18 fixed-width fields, each trimmed. The last field starts at
        /// 433 (the sum of the earlier widths) + 17 (separators) = 450 and is 12 wide, so the line
        /// needs at least 462 characters.
        /// </summary>
        private static OddzialBankuNBP MapOddzialBanku(string line)
        {
            OddzialBankuNBP result = new OddzialBankuNBP();
            int index = 0;
            int length = 0;

            length = 8;
            result.NumerRozliczeniowyJednostkiOrg = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 8;
            result.NumerRozliczeniowyCentrali = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 140;
            result.NazwaJednostkiOrg = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 15;
            result.SkrotNazwy = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 22;
            result.Wojewodztwo = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 25;
            result.Powiat = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 30;
            result.Miejscowosc = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 6;
            result.KodPocztowy = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 30;
            result.MiejscowoscPoczty = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 40;
            result.Ulica = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 6;
            result.Skrytka = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 6;
            result.KodPocztySkrytki = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 20;
            result.NumerTelefonu1 = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 20;
            result.NumerTelefonu2 = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 20;
            result.NumerTelefaksu1 = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 20;
            result.NumerTelefaksu2 = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 17;
            result.NumerTeleksu = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 12;
            result.NumerKierunkowy = line.Substring(index, length).Trim();
            index = index + length + 1;
            return result;
        }
        /// <summary>
        /// Parses one bank line of five fixed-width trimmed fields. For example, the third field
        /// starts at 8+1+4+1 = 14 and spans 140 characters.
        /// </summary>
        private static BankNBP MapBank(string line)
        {
            BankNBP result = new BankNBP();
            int index = 0;
            int length = 0;

            length = 8;
            result.NumerRozliczeniowyCentrali = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 4;
            result.NumerBanku = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 140;
            result.PelnaNazwaBanku = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 6;
            result.LiterowySymbol = line.Substring(index, length).Trim();
            index = index + length + 1;

            length = 6;
            result.LiterowySymbolBankuZrzeszajacego = line.Substring(index, length).Trim();
            index = index + length + 1;

            return result;
        }
    }
}
