/*
 * Presents a pivot analysis view whose data, saved layouts and date filter all depend on the
 * NazwaAnalizy string stored in the view scope. BeforeShow binds a form object with totals off and
 * a bar chart, then restores the pivot and chart layouts from configuration. It registers a Close
 * handler that writes them back and presets the date range. The fetch command turns that range and
 * the user's permissions into a filter, runs it asynchronously and binds the first returned table
 * to the pivot. Scope must be assigned before Created, BeforeShow or any command runs, because
 * each of them reads it.
 */
using System.ComponentModel;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Mag.Client.Lookups;
using static SELTENIX.ERP.Mag.Client.Cops;

namespace SELTENIX.ERP.Mag.WinForms
{
    public partial class SlownikiControlViewControl : IView, ITransferrableView
    {
        /// <summary>
        /// Created by the designer-side constructor with this control and returned through
        /// IPresenter.
        /// </summary>
        private SlownikiControlViewPresenter _presenter;
    }

    /// <summary>
    /// The constructor and the View setter cast to AnalizaSprzedazyPivotControlViewControl, so
    /// passing any other IView throws InvalidCastException.
    /// </summary>
    public class AnalizaSprzedazyPivotControlViewPresenter : IPresenter, System.IDisposable, IBreakPlaceContainer
    {
        private AnalizaSprzedazyPivotControlViewControl _view;

        /// <summary>
        /// Backing field for Scope; it stays null until the host assigns it.
        /// </summary>
        private ViewScope cnt;

        public AnalizaSprzedazyPivotControlViewPresenter(IView view) {
            _view = (AnalizaSprzedazyPivotControlViewControl)view;
        }

        public IView View {
            get {
                return _view;
            }
            set {
                _view = (AnalizaSprzedazyPivotControlViewControl)value;
            }
        }

        public ViewScope Scope { get => cnt; set => cnt = value; }

        public void Created() {
            Scope.Elements["DisableCloseOnEsc"] = 1;
        }

        /// <summary>
        /// The form object is bound before RestoreLayout runs. Layouts are saved only after a Close
        /// command executes, and the next opening under the same NazwaAnalizy restores them.
        /// </summary>
        public void BeforeShow() {
            _view.BeforeShow();
            var aps = new AnalizaPivotForm();
            aps.ShowColumnGrandTotals = false;
            aps.ShowColumnTotals = false;
            aps.ShowRowGrandTotals = false;
            aps.ShowRowTotals = false;
            aps.ChartType = DevExpressChartViewType.Bar;
            _view.BindingSource.DataSource = aps;
            RestoreLayout();
            Scope.AddCommandHandler(ExecutionStage.After, "Close", (o, e) => {
                SaveLayout();
            });
            // The default range runs from 1 January of the current year through today, so opening
            // the view on any day covers the year so far.
            _view.SetStartDate(new System.DateTime(System.DateTime.Now.Year, 1, 1));
            _view.SetEndDate(System.DateTime.Today);
        }

        /// <summary>
        /// Dictionary keys for the chart-type names; InitLookupRodzajWykresuRepositoryItem pairs
        /// them with ids 0, 5 and 10.
        /// </summary>
        public static LocalizationKey lkBar = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Dictionary, Group = "RodzajWykresu", Key = "Bar", PL = "Słupkowy", };
        public static LocalizationKey lkPie = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Dictionary, Group = "RodzajWykresu", Key = "Pie", PL = "Kołowy", };
        public static LocalizationKey lkLine = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Dictionary, Group = "RodzajWykresu", Key = "Line", PL = "Liniowy", };

        /// <summary>
        /// Each analysis name gets its own key; a null NazwaAnalizy interpolates as an empty
        /// string, giving "BusinessConfig.PivotAnalysisLayout".
        /// </summary>
        private string layoutConfigKeyPivot {
            get { return $"BusinessConfig.PivotAnalysis{NazwaAnalizy}Layout"; }
        }

        private string layoutConfigKeyChart {
            get { return $"BusinessConfig.ChartAnalysis{NazwaAnalizy}Layout"; }
        }

        /// <summary>
        /// Each layout stream is read into a byte array of its full length and stored as a base64
        /// string under its configuration key.
        /// </summary>
        void SaveLayout() {
            var srcStream = _view.GetPivotLayoutStream();
            var srcStr = new byte[srcStream.Length];
            srcStream.Read(srcStr, 0, (int)srcStream.Length);
            var layout = System.Convert.ToBase64String(srcStr);
            Ops.Configurations[layoutConfigKeyPivot] = layout;
            srcStream.Close();

            srcStream = _view.GetChartLayoutStream();
            srcStr = new byte[srcStream.Length];
            srcStream.Read(srcStr, 0, (int)srcStream.Length);
            layout = System.Convert.ToBase64String(srcStr);
            Ops.Configurations[layoutConfigKeyChart] = layout;
        }

        /// <summary>
        /// Base64 restore is tried first. If anything in it throws, both keys are read again and
        /// the stored strings go unchanged to the plain restore methods, even when the pivot part
        /// had already succeeded.
        /// </summary>
        void RestoreLayout() {
            string layout;
            try {
                layout = (string)Ops.Configurations[layoutConfigKeyPivot];
                if (!string.IsNullOrEmpty(layout)) _view.RestorePivotLayoutFromBase64(layout);

                layout = (string)Ops.Configurations[layoutConfigKeyChart];
                if (!string.IsNullOrEmpty(layout)) _view.RestoreChartLayoutFromBase64(layout);
            }
            catch (System.Exception) {
                layout = (string)Ops.Configurations[layoutConfigKeyPivot];
                if (!string.IsNullOrEmpty(layout)) _view.RestorePivotLayout(layout);

                layout = (string)Ops.Configurations[layoutConfigKeyChart];
                if (!string.IsNullOrEmpty(layout)) _view.RestoreChartLayout(layout);
            }
        }

        public void AfterShow() {
        }

        public void Dispose() {
        }

        public void BreakPlace() {
        }



        /// <summary>
        /// Only a string element counts; a missing or non-string value yields null, which leaves
        /// Filter unset in the fetch command.
        /// </summary>
        string NazwaAnalizy {
            get {
                if (Scope.Elements["NazwaAnalizy"] is string s) return s;
                return null;
            }
        }

        /// <summary>
        /// Dates are formatted as yyyyMMdd and the end date is moved forward one day for a strict
        /// "&lt;" bound. This keeps the whole last day: an end on the 31st of a month becomes "&lt;
        /// 1st of the next month".
        /// </summary>
        [CommandLocalization(DisplayName = "Pobierz dane", LanguageSymbol = "Pl")]
        [GinaCommand(Paralell = false)]
        public void cmdPobierzDaneDoAnalizyPivot(CommandExecutionContext cec) {
            var pobierzDaneAnalizy = new PobierzDaneAnalizyPivotCommand();
            pobierzDaneAnalizy.NazwaAnalizy = NazwaAnalizy;
            string dataOd, dataDo;
            dataOd = _view.GetStartDate().ToString("yyyyMMdd");
            var tempDataDo = _view.GetEndDate();
            tempDataDo = tempDataDo.AddDays(1);
            dataDo = tempDataDo.ToString("yyyyMMdd");
            // Sales and purchase analyses filter on PozycjaData and customer orders on
            // DataWystawienia; any other name leaves Filter as it was.
            if (NazwaAnalizy == "AnalizaSprzedazy") {
                pobierzDaneAnalizy.Filter = string.Format("PozycjaData >= '{0}' and PozycjaData< '{1}'", dataOd, dataDo);
            } else if (NazwaAnalizy == "AnalizaZakupu") {
                pobierzDaneAnalizy.Filter = string.Format("PozycjaData >= '{0}' and PozycjaData< '{1}'", dataOd, dataDo);
            } else if (NazwaAnalizy == "AnalizaZamowienOdbiorcow") {
                pobierzDaneAnalizy.Filter = string.Format("DataWystawienia >= '{0}' and DataWystawienia< '{1}'", dataOd, dataDo);
            }
            // With conditional access on the document or order type, the permission WHERE clause
            // is appended with " and ". It is keyed by IdDokumentu or IdZamowienia respectively.
            if (NazwaAnalizy == "AnalizaSprzedazy" || NazwaAnalizy == "AnalizaZakupu") {
                if (Permissions.HasConditionalContextAccess(typeof(hanDokumentHandlowy).FullName)) {
                    var item = Permissions.GetPermissionsQueryItem(typeof(hanDokumentHandlowy).FullName, "IdDokumentu", "Read", null, true, false);
                    pobierzDaneAnalizy.Filter += " and " + item.Where;
                }
            } else if (NazwaAnalizy == "AnalizaZamowienOdbiorcow") {
                if (Permissions.HasConditionalContextAccess(typeof(hanZamowienie).FullName)) {
                    var item = Permissions.GetPermissionsQueryItem(typeof(hanZamowienie).FullName, "IdZamowienia", "Read", null, true, false);
                    pobierzDaneAnalizy.Filter += " and " + item.Where;
                }
            }
            pobierzDaneAnalizy.BeginExecute((o2, e2) => {
                if (e2.Error != null) {
                    // On error cec may be null, so the error then goes to Extenders.Process; the
                    // success path below checks cec the same way.
                    if (cec != null) cec.Finished(e2);
                    else Extenders.Process(e2);
                } else {
                    // Binding errors, such as an empty Tables collection, are caught and reported
                    // through cec or Extenders.Process, so the command is still finished.
                    try {
                        _view.PivotBindingSource.DataSource = e2.Object.OutputData.Tables[0];
                        if (cec != null) cec.Finished();
                    }
                    catch (System.Exception ex) {
                        if (cec != null) cec.Finished(ex);
                        else Extenders.Process(new AsyncArgs { Error = ex });
                    }
                }
            });
        }

        /// <summary>
        /// The print and chart-wizard commands run synchronously and finish their context as soon
        /// as the preview or wizard call returns.
        /// </summary>
        [GinaCommand]
        public void cmdDrukujTabeleSprzedazyPivot(CommandExecutionContext cec) {
            _view.ShowPrintPreview();
            cec.Finished();
        }

        [GinaCommand]
        public void cmdDrukujWykresAnalizeSprzedazyPivot(CommandExecutionContext cec) {
            _view.ShowChartPrintPreview();
            cec.Finished();
        }

        [GinaCommand]
        public void cmdWybierzTypWykresuPivot(CommandExecutionContext cec) {
            _view.ShowChartWizzard();
            cec.Finished();
        }

        /// <summary>
        /// Validation is set to run custom checks first; the chart-type choices are ids 0, 5 and 10
        /// with their localized names.
        /// </summary>
        internal void InitLookupRodzajWykresuRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookupItem) {
            lookupItem.CustomValidationFirst = true;

            Client.Lookups.Common.MakeSelectFromStringsWithIds(lookupItem,
                new System.Collections.Generic.List<SELTENIX.Core.Interfaces.IdWithName> {
                            new SELTENIX.Core.Interfaces.IdWithName(){ Key = 0, Value = lkBar.Localize()},
                            new SELTENIX.Core.Interfaces.IdWithName(){ Key = 5, Value = lkPie.Localize()},
                            new SELTENIX.Core.Interfaces.IdWithName(){ Key = 10, Value = lkLine.Localize()}
                            },
                true);
        }
    }
}
