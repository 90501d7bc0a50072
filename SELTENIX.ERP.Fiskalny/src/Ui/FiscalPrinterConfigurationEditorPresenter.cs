/*
 * Presenter for the fiscal printer configuration view. It casts the generic view to the concrete
 * editor control and reads the edited configuration from the scope's current record. On the first
 * current-record change it initializes the business controller registered for the scoped type. It
 * fills the printer, port and baud-rate lookups from FiscalService and fixed lists, and offers a
 * command that opens Windows Device Manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using SELTENIX.ERP.Fiskalny.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Fiskalny.Ui {
    class FiscalPrinterConfigurationEditorPresenter : IPresenter, IDisposable, SELTENIX.Core.Client.Interfaces.ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer {
        FiscalPrinterConfigurationEditorControl _view;


        /// <summary>
        /// The cast throws InvalidCastException when given any other view type.
        /// </summary>
        public FiscalPrinterConfigurationEditorPresenter(IView view) {
            _view = (FiscalPrinterConfigurationEditorControl)view;
        }

        #region IPresenter Members

        public IView View {
            get {
                return _view;
            }
            set {
                _view = (FiscalPrinterConfigurationEditorControl)value;
            }
        }

        ViewScope _scope;
        public ViewScope Scope {
            get { return _scope; }
            set { _scope = value; }
        }

        public void Created() {
            _view.Created();
        }

        public void BeforeShow() {
        }

        public void AfterShow() {
        }

        FiscalPrinterConfiguration FiscalPrinterConfiguration {
            get {
                // Reads the scope's current record, so Scope must be set before this is used.
                return (FiscalPrinterConfiguration)Scope.DataSet.Current;
            }
        }


        #endregion

        public void Dispose() {
        }

        #region ISubScopesProvider Members

        public List<ViewScope> GetSubScopes() {
            return null;
        }

        #endregion

        #region ICurrentChangedSubscriber Members

        /// <summary>
        /// Runs only on the first change. The scope must be a SingleBusinessViewScope, otherwise
        /// the null from "as" makes the next line throw. A type with no registered controller is
        /// skipped.
        /// </summary>
        public void CurrentChanged(bool firstTime) {
            if (firstTime) {
                SingleBusinessViewScope scope = Scope as SingleBusinessViewScope;
                IBusinessController ctr = Cops.Business.Controllers[scope.ScopedType];
                if (ctr != null)
                    ctr.Init(scope);
            }
        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace() {
        }

        #endregion

        internal void InitLookupDrukarka(AutoCompleteRepositoryItem lookupItem) {
            // "(brak)" is always first, followed by device names sorted alphabetically. Devices B
            // and A give "(brak)", "A", "B", and choosing "(brak)" makes
            // FiscalService.IsConfigured false.
            List<string> printers = new List<string>() { "(brak)" };
            List<string> printerNames = FiscalService.Instance.Devices.Keys.ToList();
            printerNames.Sort();
            printers.AddRange(printerNames);
            LookupConfigurator.MakeSelectFromStrings(lookupItem, printers.ToArray(), true);

            lookupItem.OnAccepted += new EventHandler(lookupItem_OnAccepted);
        }

        private void lookupItem_OnAccepted(object sender, EventArgs e) {
        }

        [SELTENIX.Core.Interfaces.GinaCommand]
        public void cmdShowDeviceManager() {
            // devmgmt.msc is the Windows Device Manager snap-in, where the user can check which
            // COM port a printer uses.
            Process.Start(@"devmgmt.msc");
        }

        internal void InitLookupPort(AutoCompleteRepositoryItem lookupItem) {
            // Ports appear in the order they were added to FiscalService.Ports, unsorted.
            LookupConfigurator.MakeSelectFromStrings(lookupItem, FiscalService.Instance.Ports.ToArray(), false );
        }

        internal void InitLookupBaudRate(AutoCompleteRepositoryItem lookupItem) {
            // Baud rates are offered as strings and range from 1200 to 57600.
            string[] borders = { "1200", "2400", "4800", "9600", "19200", "38400", "57600" };
            LookupConfigurator.MakeSelectFromStrings(lookupItem, borders, false);
        }
    }
}
