/*
 * Turns a report stored under a caller-supplied key into PDF or Excel bytes, adds a customer, and
 * renames a customer group, for sessions that are already open. Each public method calls
 * CheckSessionId first. Report generation runs in a fixed order: it loads the rapRaport record,
 * writes the caller's parameter values into that record's operator objects, and runs its data view
 * into a data set. It then loads the stored layout into a DevExpress XtraReport, fills the report
 * parameters, margins and watermark, and exports the result. The unbind helpers clear data
 * bindings recursively when the layout's data member is missing from the data set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Transactions;
using SELTENIX.ERP.API.Server.Entities3;
using SELTENIX.ERP.API.ServiceContracts.Interfaces3;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.Scripting;
using SELTENIX.ERP.Sta.BO;
using SELTENIX.ERP.Sys.BO;
using SELTENIX.ERP.Sys.BO.Security;
using SELTENIX.ERP.Tag.BO;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraReports.UI;
using Csla;

namespace SELTENIX.ERP.API.Server.Services3
{
    public partial class ApiService : SELTENIX.ERP.API.ServiceContracts.Interfaces3.IApiService
    {

        #region Raporty

        /// <summary>
        /// The caller's values are written into the operators held by raportInfo. The data view,
        /// the report parameters and the margins are all read from those same objects later on.
        /// </summary>
        public Byte[] Raporty_WykonajRaport(string sessionId, string dataFormat, string kluczRaportu, SELTENIX.ERP.API.Server.Entities3.ParametrRaportu[] parametry)
        {
            CheckSessionId(sessionId);
            // The caller's key is turned into the numeric id that rapRaport.Get needs.
            var idRaportu = Pobierz<long, string>("rapRaport", "IdRaportu", "Klucz", kluczRaportu);

            var raportInfo = rapRaport.Get(idRaportu);

            Starter.Init();

            IParamOperator paramOp = null;
            // A null parametry makes the foreach throw NullReferenceException. Names matched by
            // neither dictionary are ignored silently. A name present in both dictionaries only
            // updates the data view operator, because that lookup comes first.
            foreach (var param in parametry)
            {
                paramOp = null;
                if (raportInfo.rapWidokDanych.ParamOperators.TryGetValue(param.Nazwa, out paramOp))
                    paramOp.DeserializeValue(param.Wartosc);
                else if (raportInfo.ParamOperators.TryGetValue(param.Nazwa, out paramOp))
                    paramOp.DeserializeValue(param.Wartosc);
            }

            // The executor receives the same rapWidokDanych whose operators were just filled, so
            // it must run after the loop above.
            var dataview = new DataViewExecutor(raportInfo.rapWidokDanych);
            dataview.DaneFirmy = DaneFirmyController.ReadDaneFirmySync();
            var dataset = dataview.GetDataSet(true);

            var report = new XtraReport();
            // The starting page setup is portrait A4 with a margin of 100 report units on every
            // side.
            report.PrintingSystem.PageSettings.Assign(new Margins(100, 100, 100,
                100), PaperKind.A4 /*ustawienia strony drukowanej*/, false);
            // One reference per line, so scripts inside a loaded layout can use these assemblies
            // and types.
            var sb = new StringBuilder();
            sb.AppendLine("SELTENIX.ERP.Report.Scripting.dll");
            sb.AppendLine("System.Collections.Generic.dll");
            sb.AppendLine("System.Text.StringBuilder");
            report.ScriptReferencesString = sb.ToString();
            report.DataSource = dataset;

            //Layout
            if (!raportInfo.DefinicjaRaportu.IsNullOrEmpty())
            {
                // The layout is stored as text, so it is encoded to UTF-8 bytes to give LoadLayout
                // a stream. An empty definition leaves a blank report that has only the data set
                // attached.
                var buffer = Encoding.UTF8.GetBytes(raportInfo.DefinicjaRaportu);
                using (var memStream = new MemoryStream(buffer))
                {
                    report.LoadLayout(memStream);
                    // The cast assumes GetDataSet returned a DataSetForReports. If the layout's
                    // DataMember is not one of the data set's roots, every band is stripped of its
                    // bindings, so no control refers to a member the data set does not have.
                    if (!((DataSetForReports)report.DataSource).Roots.Contains(report.DataMember))
                    {
                        foreach (Band band in report.Bands)
                        {
                            unbindBand(band);
                        }
                    }
                }
            }

            //Parametry raportu
            if (report.Parameters.Count > 0)
            {
                foreach (var arg in report.Parameters)
                {
                    // Two reserved names receive an HTML summary of the filter values. The
                    // horizontal and vertical variants differ only in how entries are separated.
                    if (arg.Name == "ZakresDanych")
                    {
                        arg.Value = MakeZakresDanychHtmlString(raportInfo, report, false);
                    }
                    else if (arg.Name == "ZakresDanychPionowo")
                    {
                        arg.Value = MakeZakresDanychHtmlString(raportInfo, report, true);
                    }
                    else
                    {
                        {
                            // This break ends the loop over all parameters, not just the current
                            // one. Any later parameter, including ZakresDanych, then keeps its
                            // layout value.
                            if (raportInfo.ParamOperators == null)
                                break;
                            paramOp = raportInfo.ParamOperators.GetOrDefault(arg.Name);
                            // A report-level operator is used whatever its UseValue flag says. The
                            // data-view fallback below applies a value only when UseValue is set.
                            if (paramOp != null)
                                arg.Value = paramOp.Value;
                            else if (raportInfo.rapWidokDanych != null && raportInfo.rapWidokDanych.ParamOperators != null)
                            {
                                paramOp = raportInfo.rapWidokDanych.ParamOperators.GetOrDefault(arg.Name);
                                if (paramOp != null && paramOp.UseValue)
                                    arg.Value = paramOp.Value;
                            }
                        }
                    }
                }
            }

            //Marginesy
            var marginesGorny = raportInfo.ParamOperators.GetOrDefault("MarginesGorny");
            // Missing margin operators leave the band heights from the layout unchanged.
            AssignToBand(marginesGorny, report.Bands[BandKind.TopMargin]);
            var marginesDolny = raportInfo.ParamOperators.GetOrDefault("MarginesDolny");
            AssignToBand(marginesDolny, report.Bands[BandKind.BottomMargin]);

            // TextTransparency is on a 0–255 scale, so 200 gives a faint mark. ShowBehind false
            // draws it over the content. In other editions any watermark text coming from the
            // layout is cleared.
            if (Ops.VersionInfo.ApplicationEdition == AppEditionEnum.Demo)
            {
                report.Watermark.Text = "Tryb demonstracyjny";
                report.Watermark.ShowBehind = false;
                report.Watermark.TextTransparency = 200;
            }
            else
            {
                report.Watermark.Text = string.Empty;
            }

            using (var outStream = new MemoryStream())
            {
                // The match is case-sensitive. Any other value, such as "PDF" or "csv", writes
                // nothing, and the method returns an empty array.
                switch (dataFormat)
                {
                    case "pdf":
                        report.ExportToPdf(outStream);
                        break;
                    case "xls":
                        report.ExportToXls(outStream);
                        break;
                    case "xlsx":
                        report.ExportToXlsx(outStream);
                        break;
                }

                // The whole buffer is copied out starting from position 0. The int cast limits the
                // output to about 2 GB.
                var result = new byte[outStream.Length];
                outStream.Position = 0;
                outStream.Read(result, 0, (int)outStream.Length);
                return result;
            }
        }

        /// <summary>
        /// The operator value is read as millimetres and converted to band units: mm × Dpi × 10 /
        /// 254. For example, 25.4 at Dpi 100 gives 100 units. float.Parse uses the current culture
        /// and throws FormatException on text it cannot read. A null operator or value leaves the
        /// height unchanged.
        /// </summary>
        private static void AssignToBand(IParamOperator paramOp, DevExpress.XtraReports.UI.Band band)
        {
            if (paramOp != null && paramOp.Value != null)
                band.HeightF = float.Parse(paramOp.Value.ToString())*band.Dpi*10/254;
        }

        /// <summary>
        /// Clears the bindings of every control in the band. It then uses reflection to recurse
        /// into nested bands of any band type that exposes a Bands property.
        /// </summary>
        private static void unbindBand(DevExpress.XtraReports.UI.Band band)
        {
            foreach (XRControl item in band.Controls)
            {
                unbindControl(item);
            }

            var prop = band.GetType().GetProperty("Bands");
            if (prop != null)
            {
                var bands = ((BandCollection)prop.GetValue(band, null));
                foreach (Band subBand in bands)
                    unbindBand(subBand);
            }
        }

        /// <summary>
        /// Works by reflection, so it accepts any object. It clears a DataBindings collection if
        /// there is one and then recurses into child Controls. The casts throw if those properties
        /// have other types.
        /// </summary>
        private static void unbindControl(Object cont)
        {
            var dataBinderPropInfo = cont.GetType().GetProperty("DataBindings");
            if (dataBinderPropInfo != null)
            {
                XRBindingCollection dataBinder = ((XRBindingCollection)dataBinderPropInfo.GetValue(cont, null));
                dataBinder.Clear();
            }

            dataBinderPropInfo = cont.GetType().GetProperty("Controls");
            if (dataBinderPropInfo != null)
            {
                XRControlCollection dataBinder = ((XRControlCollection)dataBinderPropInfo.GetValue(cont, null));
                foreach (object item in dataBinder)
                {
                    unbindControl(item);
                }
            }
        }

        /// <summary>
        /// Builds a Tahoma paragraph at the report's font size that lists data-view operators that
        /// are either in use or required. If there are none, the text is "Wszystko". In vertical
        /// mode each entry ends with a line break. Otherwise, fewer than 6 entries are separated by
        /// line breaks and 6 or more by commas. For example, A=1 and B=2 give
        /// "&lt;b&gt;A:&lt;/b&gt; 1&lt;br/&gt;&lt;b&gt;B:&lt;/b&gt; 2".
        /// </summary>
        private static object MakeZakresDanychHtmlString(rapRaport rap, XtraReport xRep, bool pionowo)
        {
            var widok = rap.rapWidokDanych;
            var sb = new StringBuilder();

            sb.Append(string.Format("<p style=\"font-family: Tahoma; font-size: {0}pt; margin: 0; padding: 0;\">",
                xRep.Font.SizeInPoints));
            var paramOperators = new List<IParamOperator>();
            IParamOperator paramOp;
            // The guard checks Parametry, but the loop reads ParamOperators.
            if (widok.Parametry != null)
            {
                foreach (var p in widok.ParamOperators.Values)
                {
                    paramOp = p;
                    if (paramOp.UseValue ||
                        paramOp.IsRequired)
                    {
                        paramOperators.Add(paramOp);
                    }
                }
            }
            if (paramOperators.Count > 0)
            {
                var first = true;
                foreach (var p in paramOperators)
                {
                    paramOp = p;
                    var name = paramOp.Name;
                    // The document-specific text is preferred, falling back to ValueString when it
                    // is null.
                    var value = paramOp.ValueStringForDocuments ?? paramOp.ValueString;
                    if (pionowo)
                    {
                        sb.AppendFormat("<b>{0}:</b> {1}<br/>", name, value);
                    }
                    else
                    {
                        if (paramOperators.Count < 6)
                        {
                            if (first)
                                first = false;
                            else
                                sb.Append("<br/>");
                            sb.AppendFormat("<b>{0}:</b> {1}", name, value);
                        }
                        else
                        {
                            if (first)
                                first = false;
                            else
                                sb.Append(", ");
                            sb.AppendFormat("<b>{0}:</b> {1}", name, value);
                        }
                    }

                }
            }
            else
            {
                sb.Append("Wszystko");
            }

            // The opening tag is already in the builder, so the closing tag is always appended.
            if (sb.Length > 0)
                sb.Append("</p>");

            return sb.ToString();
        }

        #endregion

        #region Kontrahenci
        /// <summary>
        /// Creates a customer, copies the scalar fields and up to three addresses, saves it, and
        /// returns IdKontrahenta.
        /// </summary>
        public Int64 Kontrahenci_DodajNowegoKontrahenta(string sessionId, Kontrahent kontrahent)
        {
            CheckSessionId(sessionId);
            var kk = konKontrahent.New();
            Thread.Sleep(100);

              kk.NazwaKrotka = kontrahent.NazwaKrotka;
              kk.Nazwa = kontrahent.Nazwa;
              kk.NIP = kontrahent.Nip;
              kk.PESEL = kontrahent.Pesel;
              kk.Regon = kontrahent.Regon;
              kk.IdGrupy = kontrahent.IdGrupy;
              kk.IdPlatnika = kontrahent.IdPlatnika;
            kk.IdTypuCeny = kontrahent.IdTypuCeny;
              kk.Uwagi = kontrahent.Uwagi;
              kk.DomyslnyRabat = kontrahent.DomyslnyRabat;

            // The invoice address is written into the wspAdres object that konKontrahent.New()
            // provides. A null address section in the input leaves the new record's defaults in
            // place.
            if (kontrahent.AdresDoFaktury != null)
            {
                kk.wspAdres.UlicaLokal = kontrahent.AdresDoFaktury.UlicaLokal;
                kk.wspAdres.Miejscowosc = kontrahent.AdresDoFaktury.Miejscowosc;
                kk.wspAdres.KodPocztowy = kontrahent.AdresDoFaktury.KodPocztowy;
                kk.wspAdres.KodKraju = kontrahent.AdresDoFaktury.KodKraju;
            }
            // The correspondence and shipping addresses are child objects created here when the
            // caller supplies them.
            if (kontrahent.AdresKorespondecyjny != null)
            {
                if (kk.wspAdresKorespondecyjny == null)
                    kk.wspAdresKorespondecyjny = wspAdres.NewChild();
                kk.wspAdresKorespondecyjny.UlicaLokal = kontrahent.AdresKorespondecyjny.UlicaLokal;
                kk.wspAdresKorespondecyjny.Miejscowosc = kontrahent.AdresKorespondecyjny.Miejscowosc;
                kk.wspAdresKorespondecyjny.KodPocztowy = kontrahent.AdresKorespondecyjny.KodPocztowy;
                kk.wspAdresKorespondecyjny.KodKraju = kontrahent.AdresKorespondecyjny.KodKraju;
            }
            if (kontrahent.AdresWysylkowy != null)
            {
                if (kk.wspAdresWysylkowy == null)
                    kk.wspAdresWysylkowy = wspAdres.NewChild();
                kk.wspAdresWysylkowy = wspAdres.NewChild();
                kk.wspAdresWysylkowy.UlicaLokal = kontrahent.AdresWysylkowy.UlicaLokal;
                kk.wspAdresWysylkowy.Miejscowosc = kontrahent.AdresWysylkowy.Miejscowosc;
                kk.wspAdresWysylkowy.KodPocztowy = kontrahent.AdresWysylkowy.KodPocztowy;
                kk.wspAdresWysylkowy.KodKraju = kontrahent.AdresWysylkowy.KodKraju;
            }
                
            kk.Save();
            return kk.IdKontrahenta;
        }

        /// <summary>
        /// Loads the group by id, overwrites only its name and description, saves it, and returns
        /// its id.
        /// </summary>
        public Int32 Kontrahenci_AktualizujGrupe( string sessionId, int id, SELTENIX.ERP.API.Server.Entities3.GrupaKontrahenta grupaKontrahenta )
        {
            CheckSessionId( sessionId );
            var grp = konGrupaKontrahenta.Get( id );
            grp.Nazwa = grupaKontrahenta.Nazwa;
            grp.Opis = grupaKontrahenta.Opis;
            grp.Save();
            return grp.IdGrupy;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// The connect command must run first, because its crypto provider is passed into the
        /// account check. If access is denied, a plain Exception is thrown before any user is set.
        /// On success the principal carries the check's SessionToken, the user is logged into
        /// permissions as Administrator with an empty password, and the client context is marked
        /// IsApi.
        /// </summary>
        private void InitBO( SessionInfo session )
        {
            var conCommand = new ConnectCommand();
            conCommand = DataPortal.Execute( conCommand );

            var p = conCommand.GetClientSideCryptoProvider();
            var chk = new ApiCheckAccountAccessCommand();
            chk.AssignAccountData( session.AccountName, session.AccountToken, p);
            chk.ApplicationCode = Ops.VersionInfo.ApplicationCode;
            chk.ApplicationVersion = Ops.VersionInfo.ApplicationVersion;
            chk = DataPortal.Execute( chk );

            if ( !chk.CanAccess )
            {
                throw new Exception( "Check Account Access Fail" );
            }

            Ops.User = new Principal
                            {
                                Identity = new Identity
                                               {
                                                   Name = "User",
                                                   SessionId = chk.SessionToken
                                               }
                            };

            Ops.Permissions.Login( "Administrator", string.Empty );
            ApplicationContext.ClientContext["IsApi"] = true;
        }

        /// <summary>
        /// Throws a plain Exception if the id is null or empty or if SessionController has no
        /// session with that id. Only the session's existence is checked.
        /// </summary>
        private void CheckSessionId( string sessionId )
        {
            if ( string.IsNullOrEmpty( sessionId ) )
                throw new Exception( "Identyfikator sessji jest pusty" );

            if ( SessionController.Instance.ExistsSession( sessionId ) == false )
                throw new Exception( "Nie zanleziono sesji o podanym identyfikatorze" );

        }

        #endregion


        #region Dokument handlowy

        /// <summary>
        /// {0} is replaced with the document id when the query text is formatted. The column
        /// aliases match properties of ElementyDh.
        /// </summary>
        private static string elementyDhQuery = @" 
select ko.Nip as NipKontrahenta, ko.NazwaKrotka as NazwaKrotkaKontrahenta
from handokumenthandlowy as dh
left join konkontrahent ko on ko.IdKontrahenta = dh.IdKontrahenta
where dh.iddokumentu = {0}
";

        /// <summary>
        /// A row shape for the handokumenthandlowy query above.
        /// </summary>
        private class ElementyDh
        {
            public string NipKontrahenta { get; set; }
            public string NazwaKrotkaKontrahenta { get; set; }
            public string NazwaSposobuDostawy { get; set; }
            public string NazwaMetodyPlatnosci { get; set; }
        }
        #endregion


        #region Zamowienie

        /// <summary>
        /// The left joins keep the order row even when the payment method, delivery method or
        /// customer is missing; those columns are then null.
        /// </summary>
        private static string elementyZamowieniaQuery = @" 
select ko.Nip as NipKontrahenta, ko.NazwaKrotka as NazwaKrotkaKontrahenta, mp.Nazwa as NazwaMetodyPlatnosci, sd.Nazwa as NazwaSposobuDostawy 
from hanzamowienie as zam
left join sloMetodaPlatnosci mp on mp.IdMetody = zam.IdMetodyPlatnosci
left join sloSposobDostawy sd on sd.IdSposobu = zam.IdSposobuDostawy
left join konkontrahent ko on ko.IdKontrahenta = zam.IdKontrahenta
where zam.IdZamowienia = {0}
";

        /// <summary>
        /// A row shape whose properties match the aliases in elementyZamowieniaQuery.
        /// </summary>
        private class ElementyZamowienia
        {
            public string NipKontrahenta { get; set; }
            public string NazwaKrotkaKontrahenta { get; set; }
            public string NazwaSposobuDostawy { get; set; }
            public string NazwaMetodyPlatnosci { get; set; }
        }
        #endregion


        #region Dokument magazynowy

        /// <summary>
        /// A row shape with the same four customer, delivery and payment fields as the other two
        /// row classes.
        /// </summary>
        private class ElementyDokumentuMagazynowego
        {
            public string NipKontrahenta { get; set; }
            public string NazwaKrotkaKontrahenta { get; set; }
            public string NazwaSposobuDostawy { get; set; }
            public string NazwaMetodyPlatnosci { get; set; }
        }
        #endregion
    }
}
