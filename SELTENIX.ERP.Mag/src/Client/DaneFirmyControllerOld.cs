/*
 * Loads company and location data into DaneFirmy objects kept in Ops.Lokalizacje and
 * Ops.DaneFirmy, and renders each one's document header and footer from templates.
 * GetDaneFirmyEnum is an iterator run by an AsyncProcessingExecutor. Each number it yields matches
 * how many asynchronous calls were started just before, and each of those calls reports back
 * through ape.AssignResult. Their callbacks fill local variables that the iterator reads once it
 * resumes. For each location, AssignHanLokalizacjaToDaneFirmy copies the fields,
 * ExtractDaneDokumentow writes the logo to a file and records its short path in one of two static
 * maps, and AssignParse then substitutes placeholders, including that path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using SELTENIX.Core.Client.Business.Interfaces;
using System.IO;
using Csla;
using SELTENIX.ERP.Mag.BO.Procedures;

namespace SELTENIX.ERP.Mag.Client
{
    public static class DaneFirmyControllerOld
    {
        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
        private static extern Int32 GetShortPathName(String pathName, System.Text.StringBuilder shortName, Int32 cbShortName);

        /// <summary>
        /// Copies identity, address and the local-configuration flag from the location record. The
        /// account number comes from the caller, and the all-locations path passes null. Header,
        /// footer and logo are not set here.
        /// </summary>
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
        /// With onInit false and an id, only that location is reloaded; otherwise all locations are
        /// loaded. Both paths store results by id in Ops.Lokalizacje, and location 1 also becomes
        /// Ops.DaneFirmy.
        /// </summary>
        private static IEnumerable<int> GetDaneFirmyEnum(AsyncProcessingExecutor ape, long? idLokalizacji, bool onInit)
        {
            string rachunek = null; string nazwaOddzialu = null; string swift = null;

            if (!onInit && idLokalizacji != null)
            {
                hanLokalizacja lok = null;
                var rachunekBankowy = KluczeKonfiguracji.Domyslny.RachunekBankowy.Value;

                // The default bank-account configuration value is passed as the cash-desk id. The
                // first row fills rachunek, nazwaOddzialu and swift; with no rows they stay null.
                ExecuteDataSetQuery.BeginExecute(getRachunek.Make(rachunekBankowy),
                    (o, e) => { if (e.Error == null) if (e.Object.DataSet.Tables[0].Rows.Count > 0) { var dr = e.Object.DataSet.Tables[0].Rows[0]; rachunek = dr[0].ToString(); nazwaOddzialu = dr[1].ToString(); swift = dr[2].ToString(); } ape.AssignResult(e); });

                hanLokalizacja.BeginGet(idLokalizacji.Value, (o, e) => { if (e.Error == null) lok = e.Object; ape.AssignResult(e); });
                // Yields 2, matching the two calls started above. If loading the location failed,
                // lok stays null and the method ends without changing Ops.
                yield return 2;
                if (lok == null) yield break;

                var dfo = new DaneFirmy();
                // Only the account number from the query is copied on this path.
                AssignHanLokalizacjaToDaneFirmy(lok, dfo, rachunek);
                ExtractDaneDokumentow(dfo, lok, false);
                Ops.Lokalizacje[(int)lok.IdLokalizacji] = dfo;
                // Reloading location 1 also replaces Ops.DaneFirmy, so it stays the same object as
                // Ops.Lokalizacje[1].
                if (lok.IdLokalizacji == 1) Ops.DaneFirmy = dfo;
                yield break;
            }

            hanLokalizacjas loks = null;
            // Unlike the other calls, this one breaks on error, since the rest of the method
            // iterates the returned list.
            hanLokalizacjas.BeginGet((o, e) => { if (e.Error == null) loks = e.Object; ape.AssignResultBreakOnError(e); });
            yield return 1;


            foreach (var lok in loks)
            {
                var df = new DaneFirmy();
                // The account is passed as null here; only location 1 receives an account further
                // down.
                AssignHanLokalizacjaToDaneFirmy(lok, df, null);
                ExtractDaneDokumentow(df, lok, false);
                Ops.Lokalizacje[(int)lok.IdLokalizacji] = df;
            }
            Konfig.IloscLokalizacji = loks.Count;


            // Requires a location with id 1; it becomes the default company data.
            Ops.DaneFirmy = Ops.Lokalizacje[1];
            var ser0 = Cops.Configurations as IService;
            // The account is read only once the configuration service reports it is initiated,
            // because the query argument comes from a configuration key.
            if (ser0.Initiated)
            {
                ExecuteDataSetQuery.BeginExecute(getRachunek.Make(KluczeKonfiguracji.Domyslny.RachunekBankowy.Value),
                    (o, e) => { if (e.Error == null) if (e.Object.DataSet.Tables[0].Rows.Count > 0) { var dr = e.Object.DataSet.Tables[0].Rows[0]; rachunek = dr[0].ToString(); nazwaOddzialu = dr[1].ToString(); swift = dr[2].ToString(); } ape.AssignResult(e); });
                yield return 1;

                if (rachunek != null)
                {
                    Ops.Lokalizacje[1].NumerKonta = rachunek;
                    Ops.Lokalizacje[1].NazwaOddzialuBanku = nazwaOddzialu;
                    Ops.Lokalizacje[1].Swift = swift;
                    // ExtractDaneDokumentow already rendered the header and footer while the
                    // account was still null. They are rendered again from the templates so that
                    // [NumerKonta] shows the new value.
                    Ops.Lokalizacje[1].NaglowekDokumentow = AssignParse(Ops.Lokalizacje[1].NaglowekDokumentowSzablon, Ops.Lokalizacje[1], false);
                    Ops.Lokalizacje[1].StopkaDokumentow = AssignParse(Ops.Lokalizacje[1].StopkaDokumentowSzablon, Ops.Lokalizacje[1], false);
                }
            }
        }

        /// <summary>
        /// Writes the name, short name, NIP and address of Ops.DaneFirmy back onto location 1 and
        /// saves it; Regon, KRS and the account are not written. finished2 receives only the error,
        /// whether it came from the load or from the save.
        /// </summary>
        internal static void BeginSaveDaneFirmy(AsyncHandler finished2)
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

        /// <summary>
        /// Wraps the iterator in a new executor and reports its first error, or null, to finished
        /// with a null sender.
        /// </summary>
        public static void BeginGetDaneFirmy(long? idLokalizacji, AsyncHandler finished)
        {
            var ape = new AsyncProcessingExecutor("DaneFirmyController.GetDaneFirmy");
            ape.OnFinished += (o, e) => finished(null, new AsyncArgs { Error = ape.GetFirstError() });
            ape.BeginExec(GetDaneFirmyEnum(ape, idLokalizacji, false));
        }

        /// <summary>
        /// With a null id, the all-locations path runs whatever the value of onInit.
        /// </summary>
        public static void BeginGetDaneFirmyOnInit(AsyncHandler finished)
        {
            var ape = new AsyncProcessingExecutor("DaneFirmyController.GetDaneFirmy");
            ape.OnFinished += (o, e) => finished(null, new AsyncArgs { Error = ape.GetFirstError() });
            ape.BeginExec(GetDaneFirmyEnum(ape, null, true));
        }

        /// <summary>
        /// The {0} slot takes a cash-desk id. The query returns the account number, branch name and
        /// SWIFT of the bank account linked to that cash desk. TestArgsValues supplies the sample
        /// argument 1.
        /// </summary>
        public static TestableFormattedQueryString getRachunek = new TestableFormattedQueryString
        {
            Format = "select NumerKonta,NazwaOddzialuBanku,SWIFT from finRachunekBankowy where idRachunku in (select IdRachunku from finKasa where IdKasy= {0})",
            TestArgsValues = new List<object[]> { new object[] { 1 } }
        };

        /// <summary>
        /// Short logo file paths keyed by location id, used when [Logo] is rendered in
        /// non-temporary mode.
        /// </summary>
        static ExtendedDictionary<long,string> logoFileNames= new ExtendedDictionary<long, string>();

        /// <summary>
        /// Logo paths for temporary renders made from UpdateDaneFirmy. When a location has no
        /// entry, AssignParse falls back to key 0 of this map.
        /// </summary>
        static ExtendedDictionary<long, string> logoTempFileNames = new ExtendedDictionary<long, string>();

        /// <summary>
        /// Converts a path to its short form through kernel32 GetShortPathName, using a
        /// 300-character buffer.
        /// </summary>
        static string getShortPath(string longPath)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(300);
            Int32 result = GetShortPathName(longPath, sb, 300);
            return sb.ToString();
        }

        /// <summary>
        /// When the location has no configuration record, nothing changes: templates, logo and the
        /// rendered header and footer keep their previous values.
        /// </summary>
        public static void ExtractDaneDokumentow(DaneFirmy df, hanLokalizacja hl, bool temporary)
        {
            var kl = hl.hanKonfiguracjaLokalizacji;
            if (kl != null)
            {
                df.NaglowekDokumentowSzablon = kl.NaglowekNaDokumentach;
                df.StopkaDokumentowSzablon = kl.StopkaNaDokumentach;

                var logo = kl.LogoGraficzne;

                // When no logo is stored and the edition is Enterprise1, a JPEG embedded in the BO
                // assembly is used instead.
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
                if(logo!=null)
                {
                    // The name joins the installation code, location id, user login and a new
                    // GUID, so each call writes a separate file. The file is registered in
                    // Cops.Core.TempFileNames.
                    fileName = Path.Combine(tempPath, "Logo_" + Ops.ZetonInfo.StanZetonu.KodInstalacji + hl.IdLokalizacji.ToString() + Ops.CurrentSession.User.UserLogin+Guid.NewGuid().ToString());
                    File.WriteAllBytes(fileName, logo);
                    Cops.Core.TempFileNames.Add(fileName);
                }
                else
                {
                    // Without a logo, an image from the application's LocalRepository folder is
                    // referenced. AssignParse still strips logo img tags in this case, because
                    // LogoBytes is null.
                    fileName=Application.StartupPath+"\\LocalRepository\\Images\\Empty.bmp";
                }

                fileName = getShortPath(fileName);
             

                // LogoBytes must be set before AssignParse runs, because AssignParse checks it to
                // decide whether to drop the logo image tags.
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
        /// Renders a template for df, or for Ops.DaneFirmy when df is null; a null template returns
        /// null. Example: 'Firma [NazwaFirmy], NIP [NIPFirmy]' with Nazwa 'ABC' and NIP '123'
        /// becomes 'Firma ABC, NIP 123'.
        /// </summary>
        public static string AssignParse(string str, DaneFirmy df, bool temporary)
        {
            if (df == null) df = Ops.DaneFirmy;

            if (str == null) return null;

            // With no logo bytes, each img tag whose src is [Logo] is removed up to its first '>'.
            // A <br/> left at the start is then cut (five characters). The two capitalisations are
            // handled by separate case-sensitive checks.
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

            // In non-temporary mode, the entry comes from logoFileNames, which
            // ExtractDaneDokumentow fills. In temporary mode, a missing entry falls back to key 0;
            // with neither key present, the placeholder stays as it is.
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
        /// toReplace is called only when the template contains the pattern, so properties of df
        /// such as AdresFirmy are read only for placeholders that are used.
        /// </summary>
        static void Replace(StringBuilder sb, string str, string pattern, Func<string> toReplace)
        {
            if (str.Contains(pattern)) sb.Replace(pattern, toReplace());
        }

        /// <summary>
        /// Refreshes df from an edited location record and renders the header and footer in
        /// temporary mode. Logo paths therefore go to logoTempFileNames, and paths for
        /// non-temporary renders stay unchanged.
        /// </summary>
        public static void UpdateDaneFirmy(DaneFirmy df, hanLokalizacja hanLokalizacja)
        {
            df.IdLokalizacji = hanLokalizacja.IdLokalizacji;
            df.Nazwa = hanLokalizacja.Nazwa;
            df.NazwaKrotka = hanLokalizacja.NazwaKrotka;
            df.NIP = hanLokalizacja.NIP;
            df.Regon = hanLokalizacja.Regon;
            df.KRS = hanLokalizacja.KRS;
            // A df other than Ops.DaneFirmy takes the shared account number at once. The query
            // below then overwrites the account of any df if it returns a row.
            if (df != Ops.DaneFirmy)
                df.NumerKonta = Ops.DaneFirmy.NumerKonta;

            df.AdresFirmy.UlicaLokal = hanLokalizacja.wspAdres.UlicaLokal;
            df.AdresFirmy.Miejscowosc = hanLokalizacja.wspAdres.Miejscowosc;
            df.AdresFirmy.KodKraju = hanLokalizacja.wspAdres.KodKraju;
            df.AdresFirmy.KodPocztowy = hanLokalizacja.wspAdres.KodPocztowy;

            // Runs after the address is copied, so address placeholders in the header and footer
            // show the new address.
            ExtractDaneDokumentow(df, hanLokalizacja, true);
            
            df.UzyjLokalnejKonfiguracji = hanLokalizacja.CzyWlasnaKonfiguracja;

            var rachunekBankowy = KluczeKonfiguracji.Domyslny.RachunekBankowy.Value;
            var s = getRachunek.Make(rachunekBankowy);
            // The callback runs after this method has returned, so the header and footer were
            // rendered before the account changed. When WhenErrorThenShow reports an error, df is
            // left unchanged.
            ExecuteDataSetQuery.BeginExecute(s,
                (o, e) =>
                {
                    if (Extenders.WhenErrorThenShow(e)) return;
                    if (e.Object.DataSet.Tables[0].Rows.Count > 0)
                    {
                        var dr = e.Object.DataSet.Tables[0].Rows[0];
                        df.NumerKonta = dr[0].ToString();
                        df.NazwaOddzialuBanku = dr[1].ToString();
                        df.Swift = dr[2].ToString();
                    }
                }
            );
        }
    }
}
