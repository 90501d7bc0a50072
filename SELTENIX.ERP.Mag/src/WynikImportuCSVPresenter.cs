/*
 * Shows the rows of a result XML document in a view. After the view is shown, AfterShow reads the
 * scope's "DSXML" document and turns each ILUOXML/Results/Row into a WynikImportuCSV with a
 * localized status and its StatusDesc text. It binds that list to the view, passes the added and
 * modified counts and their sum, and hands over the scope's "Path" value. Scope must be set before
 * AfterShow runs, since both values come from it.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.PDC.Interfaces;
using System.Xml;

namespace SELTENIX.ERP.Mag
{
    public class WynikImportuCSVPresenter : IPresenter, IDisposable, IBreakPlaceContainer
    {
        #region Localization - kullıeRelaG56
        /// <summary>
        /// Used as the document file name when the current view is printed.
        /// </summary>
        public static LocalizationKey lkWynikiImportu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "WynikiImportu",
            PL = "Wyniki importu",
            PurposeEnum = LocalizationPurposeEnum.ReportItem,
        };
        #endregion

        #region Localization - kPC6VZdOrCRq
        /// <summary>
        /// Shown for rows whose Status is "added"; the next two keys cover "modified" and "notice".
        /// </summary>
        public static LocalizationKey lkDodany = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "Dodany",
            PL = "Dodany",
            PurposeEnum = LocalizationPurposeEnum.Report,
        };
        #endregion

        #region Localization - K0XJXqH9Z9y5
        public static LocalizationKey lkZaktualizowany = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "Zaktualizowany",
            PL = "Zaktualizowany",
            PurposeEnum = LocalizationPurposeEnum.Report,
        };
        #endregion

        #region Localization - K0TJ-UMOfWWy
        public static LocalizationKey lkOstrzezenie = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "Ostrzezenie",
            PL = "Ostrzeżenie",
            PurposeEnum = LocalizationPurposeEnum.Report,
        };
        #endregion

        private WynikImportuCSVControl _view;
        /// <summary>
        /// Rebuilt on every AfterShow call and bound as the view's data source.
        /// </summary>
        private List<WynikImportuCSV> WynikEksportu;
        public WynikImportuCSVPresenter(IView view)
        {
            // The direct cast throws InvalidCastException if a view of another type is passed.
            this._view = (WynikImportuCSVControl)view;
        }


        #region IPresenter - kbZFNr6061zC
        public SELTENIX.Core.Client.Interfaces.IView View
        {
            get
            {
                return this._view;
            }
            set
            {
                this._view = (WynikImportuCSVControl)value;
            }
        }
        #endregion

        #region IPresenter - kzOEmLkdn0uK
        private Core.Client.Interfaces.ViewScope _Scope;

        public SELTENIX.Core.Client.Interfaces.ViewScope Scope
        {
            get
            {
                return this._Scope;
            }
            set
            {
                this._Scope = value;
            }
        }
        #endregion

        #region IPresenter - kLS5_prktLqY
        public void Created()
        {
        }
        #endregion

        #region IPresenter - kAgbwZiELz0P
        public void BeforeShow()
        {
        }
        #endregion

        #region Gina - cmdDrukujWidok - kpBLrZvOmOYJ
        [GinaCommand()]
        public void cmdDrukujWidok()
        {
            {
                // Two asynchronous steps: look up the report "AktualnyWidok", then in its callback
                // run it with this presenter's scope; nothing happens on completion.
                SELTENIX.ERP.Mag.Client.Cops.Reports.BeginGetReport("AktualnyWidok", (o, e) =>
                {
                    IReport report = e.Key;
                    SELTENIX.ERP.Mag.Client.Cops.Reports.BeginExecuteReport(report, new ReportExecutionItems { scope = this.Scope, documentFileName = WynikImportuCSVPresenter.lkWynikiImportu.Localize() }, (oo, ee) =>
                    {
                        // executed.
                    });
                });
            }
        }
        #endregion

        #region Localize Status - kEQRpEflQWAp
        /// <summary>
        /// Matching is exact and case-sensitive: "Added", null or any unknown code falls to default
        /// and yields an empty label.
        /// </summary>
        private string GetLocalizedStatus(string statusdb)
        {
            string Opis;

            switch (statusdb)
            {
                case "added":
                    Opis = lkDodany.Localize();
                    break;

                case "modified":
                    Opis = lkZaktualizowany.Localize();
                    break;

                case "notice":
                    Opis = lkOstrzezenie.Localize();
                    break;

                default:
                    Opis = "";
                    break;
            }
            return Opis;
        }
        #endregion

        #region IPresenter - kT4nHpXukyoY
        public void AfterShow()
        {
            #region Ilosci - kFkV3u3gbu59
            {
                WynikEksportu = new List<WynikImportuCSV>();

                #region Adding - kmFjBrK3X-1o
                // If the element is not an XmlDocument, the as-cast gives null and the next line
                // throws NullReferenceException.
                XmlDocument xml = ((Scope)this.Scope).Elements["DSXML"] as XmlDocument;
                // Relative path from the document node; rows are kept in document order.
                XmlNodeList Rows = xml.SelectNodes("ILUOXML/Results/Row");
                foreach (XmlNode row in Rows)
                {
                    WynikImportuCSV par = new WynikImportuCSV();
                    par.Status = GetLocalizedStatus(XmlHelper.GetAttributeValue(row, "Status", true));
                    par.Opis = XmlHelper.GetAttributeValue(row, "StatusDesc", false);
                    WynikEksportu.Add(par);
                }
                #endregion

                #region Pobieram ilosci - k5ElEF8n81wd
                // Only exact "added" and "modified" values are counted, so "notice" rows are
                // listed but not totalled; e.g. 3 added, 2 modified and 1 notice give 6 listed
                // rows but all = 5.
                int added = xml.SelectNodes("/ILUOXML/Results/Row[@Status='added']").Count;
                int modified = xml.SelectNodes("/ILUOXML/Results/Row[@Status='modified']").Count;
                int all = added + modified;
                #endregion

                _view.BindingSource.DataSource = WynikEksportu;
                _view.SetIlosci(all, added, modified);

                // A non-string value here throws InvalidCastException; a missing null value passes
                // through to the view.
                string path = (string)((Scope)this.Scope).Elements["Path"];
                _view.SetPath(path);
            }
            #endregion
        }
        #endregion

        #region IDisposable Members - kL2Kgx5bAN-4
        /// <summary>
        /// Holds no resources, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion

        #region IBreakPlaceContainer Members - kjPxx2P-qYha
        /// <summary>
        /// Left empty; the presenter keeps no state that needs handling here.
        /// </summary>
        public void BreakPlace()
        {
        }
        #endregion
    }
}
