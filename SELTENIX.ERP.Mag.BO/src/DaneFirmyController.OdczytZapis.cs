using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Procedures;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// The company data of the client (Ops.DaneFirmy, Ops.Lokalizacje) read from and written to the
    /// locations (hanLokalizacja): the bodies of SELTENIX.ERP.Mag's DaneFirmyControllerOld, with the default bank
    /// account key read from Ops.Configurations ("Domyslny.RachunekBankowy") and the logo file kept
    /// in the application's temporary folder.
    /// </summary>
    public static partial class DaneFirmyController
    {
        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
        private static extern Int32 GetShortPathName(String pathName, System.Text.StringBuilder shortName, Int32 cbShortName);

        const string RachunekBankowyKey = "Domyslny.RachunekBankowy";

        public static void AssignHanLokalizacjaToDaneFirmy(hanLokalizacja lok, DaneFirmy df, string rachunekBankowy)
        {
            df.Nazwa = lok.Nazwa;
            df.NazwaKrotka = lok.NazwaKrotka;
            df.NIP = lok.NIP;
            df.Regon = lok.Regon;
            df.KRS = lok.KRS;
            df.IdLokalizacji = lok.IdLokalizacji;
            df.AdresFirmy.UlicaLokal = lok.wspAdres.UlicaLokal;
            df.AdresFirmy.Miejscowosc = lok.wspAdres.Miejscowosc;
            df.AdresFirmy.KodKraju = lok.wspAdres.KodKraju;
            df.AdresFirmy.KodPocztowy = lok.wspAdres.KodPocztowy;
            df.NumerKonta = rachunekBankowy;

            df.UzyjLokalnejKonfiguracji = lok.CzyWlasnaKonfiguracja;
        }

        /// <summary>
        /// Steps for AsyncProcessingExecutor: each yield waits for that many results. With an id
        /// (not on init) only that location and its account are read again; otherwise every location.
        /// </summary>
        private static IEnumerable<int> GetDaneFirmyEnum(AsyncProcessingExecutor ape, long? idLokalizacji, bool onInit)
        {
            string rachunek = null; string nazwaOddzialu = null; string swift = null;

            if (!onInit && idLokalizacji != null)
            {
                hanLokalizacja lok = null;

                ExecuteDataSetQuery.BeginExecute(getRachunek.Make(Ops.Configurations.GetValue(RachunekBankowyKey)),
                    (o, e) => { if (e.Error == null) if (e.Object.DataSet.Tables[0].Rows.Count > 0) { var dr = e.Object.DataSet.Tables[0].Rows[0]; rachunek = dr[0].ToString(); nazwaOddzialu = dr[1].ToString(); swift = dr[2].ToString(); } ape.AssignResult(e); });

                hanLokalizacja.BeginGet(idLokalizacji.Value, (o, e) => { lok = e.Object; ape.AssignResult(e); });
                yield return 2;
                if (lok == null) yield break;

                var dfo = new DaneFirmy();
                AssignHanLokalizacjaToDaneFirmy(lok, dfo, rachunek);
                ExtractDaneDokumentow(dfo, lok, false);
                Ops.Lokalizacje[(int)lok.IdLokalizacji] = dfo;
                if (lok.IdLokalizacji == 1) Ops.DaneFirmy = dfo;
                yield break;
            }

            hanLokalizacjas loks = null;
            hanLokalizacjas.BeginGet((o, e) => { if (e.Error == null) loks = e.Object; ape.AssignResultBreakOnError(e); });
            yield return 1;

            foreach (var lok in loks)
            {
                var df = new DaneFirmy();
                AssignHanLokalizacjaToDaneFirmy(lok, df, null);
                ExtractDaneDokumentow(df, lok, false);
                Ops.Lokalizacje[(int)lok.IdLokalizacji] = df;
            }
            Konfig.IloscLokalizacji = loks.Count;

            Ops.DaneFirmy = Ops.Lokalizacje[1];
            // The account key comes from the configuration, so the account is read only once the
            // configuration is there.
            if (Ops.Configurations != null)
            {
                ExecuteDataSetQuery.BeginExecute(getRachunek.Make(Ops.Configurations.GetValue(RachunekBankowyKey)),
                    (o, e) => { if (e.Error == null) if (e.Object.DataSet.Tables[0].Rows.Count > 0) { var dr = e.Object.DataSet.Tables[0].Rows[0]; rachunek = dr[0].ToString(); nazwaOddzialu = dr[1].ToString(); swift = dr[2].ToString(); } ape.AssignResult(e); });
                yield return 1;

                if (rachunek != null)
                {
                    Ops.Lokalizacje[1].NumerKonta = rachunek;
                    Ops.Lokalizacje[1].NazwaOddzialuBanku = nazwaOddzialu;
                    Ops.Lokalizacje[1].Swift = swift;
                    Ops.Lokalizacje[1].NaglowekDokumentow = AssignParse(Ops.Lokalizacje[1].NaglowekDokumentowSzablon, Ops.Lokalizacje[1], false);
                    Ops.Lokalizacje[1].StopkaDokumentow = AssignParse(Ops.Lokalizacje[1].StopkaDokumentowSzablon, Ops.Lokalizacje[1], false);
                }
            }
        }

        /// <summary>
        /// Writes location 1's name, short name, tax number and address back from Ops.DaneFirmy.
        /// </summary>
        public static void BeginSaveDaneFirmy(AsyncHandler finished2)
        {
            hanLokalizacja.BeginGet(1, (o, e) =>
            {
                if (e.Error != null) { finished2(o, new AsyncArgs { Error = e.Error }); return; }
                e.Object.Nazwa = Ops.DaneFirmy.Nazwa;
                e.Object.NazwaKrotka = Ops.DaneFirmy.NazwaKrotka;
                e.Object.NIP = Ops.DaneFirmy.NIP;
                e.Object.wspAdres.UlicaLokal = Ops.DaneFirmy.AdresFirmy.UlicaLokal;
                e.Object.wspAdres.Miejscowosc = Ops.DaneFirmy.AdresFirmy.Miejscowosc;
                e.Object.wspAdres.KodPocztowy = Ops.DaneFirmy.AdresFirmy.KodPocztowy;
                e.Object.wspAdres.KodKraju = Ops.DaneFirmy.AdresFirmy.KodKraju;
                e.Object.BeginSave((o2, e2) => finished2(o2, new AsyncArgs { Error = e2.Error }));
            });
        }

        public static void BeginGetDaneFirmy(long? idLokalizacji, AsyncHandler finished)
        {
            var ape = new AsyncProcessingExecutor("DaneFirmyController.GetDaneFirmy");
            ape.OnFinished += (o, e) => finished(null, new AsyncArgs { Error = ape.GetFirstError() });
            ape.BeginExec(GetDaneFirmyEnum(ape, idLokalizacji, false));
        }

        public static void BeginGetDaneFirmyOnInit(AsyncHandler finished)
        {
            var ape = new AsyncProcessingExecutor("DaneFirmyController.GetDaneFirmy");
            ape.OnFinished += (o, e) => finished(null, new AsyncArgs { Error = ape.GetFirstError() });
            ape.BeginExec(GetDaneFirmyEnum(ape, null, true));
        }

        /// <summary>
        /// {0} is the cash-desk id taken from configuration; the account is found through that
        /// desk's account reference.
        /// </summary>
        public static TestableFormattedQueryString getRachunek = new TestableFormattedQueryString
        {
            Format = "select NumerKonta,NazwaOddzialuBanku,SWIFT from finRachunekBankowy where idRachunku in (select IdRachunku from finKasa where IdKasy= {0})",
            TestArgsValues = new List<object[]> { new object[] { 1 } }
        };

        static ExtendedDictionary<long, string> logoFileNames = new ExtendedDictionary<long, string>();

        static ExtendedDictionary<long, string> logoTempFileNames = new ExtendedDictionary<long, string>();

        static string getShortPath(string longPath)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(300);
            GetShortPathName(longPath, sb, 300);
            return sb.ToString();
        }

        /// <summary>
        /// Header, footer and logo of the location; temporary selects the logo-path cache of
        /// previewed (unsaved) data.
        /// </summary>
        public static void ExtractDaneDokumentow(DaneFirmy df, hanLokalizacja hl, bool temporary)
        {
            var kl = hl.hanKonfiguracjaLokalizacji;
            if (kl != null)
            {
                df.NaglowekDokumentowSzablon = kl.NaglowekNaDokumentach;
                df.StopkaDokumentowSzablon = kl.StopkaNaDokumentach;

                var logo = kl.LogoGraficzne;

                if (logo == null && Ops.VersionInfo.ApplicationEdition == AppEditionEnum.Enterprise1)
                {
                    using (var st = typeof(SELTENIX.ERP.Mag.BO.konKontrahent).Assembly.GetManifestResourceStream("SELTENIX.ERP.Mag.BO.logo_seltenix.jpg"))
                    {
                        logo = new byte[st.Length];
                        st.Read(logo, 0, (int)st.Length);
                    }
                }

                var tempPath = Ops.GetTempPath();
                string fileName;
                if (logo != null)
                {
                    fileName = Path.Combine(tempPath, "Logo_" + Ops.ZetonInfo.StanZetonu.KodInstalacji + hl.IdLokalizacji.ToString() + Ops.CurrentSession.User.UserLogin + Guid.NewGuid().ToString());
                    File.WriteAllBytes(fileName, logo);
                }
                else
                {
                    fileName = AppDomain.CurrentDomain.BaseDirectory + "\\LocalRepository\\Images\\Empty.bmp";
                }

                fileName = getShortPath(fileName);

                df.LogoBytes = logo;
                if (temporary)
                    logoTempFileNames[hl.IdLokalizacji] = fileName;
                else
                    logoFileNames[hl.IdLokalizacji] = fileName;

                df.NaglowekDokumentow = AssignParse(df.NaglowekDokumentowSzablon, df, temporary);
                df.StopkaDokumentow = AssignParse(df.StopkaDokumentowSzablon, df, temporary);
            }
        }

        /// <summary>
        /// Fills [..] placeholders in a header or footer template. A null df means the main
        /// company; a null template stays null. Without a logo its img tag is removed.
        /// </summary>
        public static string AssignParse(string str, DaneFirmy df, bool temporary)
        {
            if (df == null) df = Ops.DaneFirmy;

            if (str == null) return null;

            if (df.LogoBytes == null)
            {
                if (str.Contains("<Img src='[Logo]'"))
                {
                    str = System.Text.RegularExpressions.Regex.Replace(str, "<Img src='\\[Logo\\]'.*?>", "").Trim();
                    if (str.IndexOf("<br/>") == 0) str = str.Substring(5);
                }

                if (str.Contains("<img src='[Logo]'"))
                {
                    str = System.Text.RegularExpressions.Regex.Replace(str, "<img src='\\[Logo\\]'.*?>", "").Trim();
                    if (str.IndexOf("<br/>") == 0) str = str.Substring(5);
                }
            }

            var sb = new StringBuilder(str);

            if (str.Contains("[Logo]"))
            {
                if (temporary)
                {
                    if (logoTempFileNames.ContainsKey(df.IdLokalizacji))
                        sb.Replace("[Logo]", logoTempFileNames[df.IdLokalizacji]);
                    else if (logoTempFileNames.ContainsKey(0))
                        sb.Replace("[Logo]", logoTempFileNames[0]);
                }
                else
                    sb.Replace("[Logo]", logoFileNames[df.IdLokalizacji]);
            }

            Replace(sb, str, "[NazwaFirmy]", () => df.Nazwa);

            Replace(sb, str, "[NazwaKrotka]", () => df.NazwaKrotka);
            Replace(sb, str, "[NIPFirmy]", () => df.NIP);
            Replace(sb, str, "[NumerKonta]", () => df.NumerKonta);
            Replace(sb, str, "[RegonFirmy]", () => df.Regon);
            Replace(sb, str, "[KRSFirmy]", () => df.KRS);
            Replace(sb, str, "[CzyPodatnikUEFirmy]", () => df.CzyPodatnikUe.ToString());
            Replace(sb, str, "[AdresFirmy.UlicaLokal]", () => df.AdresFirmy.UlicaLokal);
            Replace(sb, str, "[AdresFirmy.KodPocztowyMiejscowosc]", () => df.AdresFirmy.KodPocztowyMiejscowosc);
            Replace(sb, str, "[AdresFirmy.KodPocztowy]", () => df.AdresFirmy.KodPocztowy);
            Replace(sb, str, "[AdresFirmy.Miejscowosc]", () => df.AdresFirmy.Miejscowosc);
            Replace(sb, str, "[AdresFirmy.Wojewodztwo]", () => df.AdresFirmy.Wojewodztwo);
            Replace(sb, str, "[AdresFirmy.KodKraju]", () => df.AdresFirmy.KodKraju);

            return sb.ToString();
        }

        /// <summary>
        /// Checks the original template, not sb, so substituted values are never scanned again.
        /// </summary>
        static void Replace(StringBuilder sb, string str, string pattern, Func<string> toReplace)
        {
            if (str.Contains(pattern)) sb.Replace(pattern, toReplace());
        }
    }
}
