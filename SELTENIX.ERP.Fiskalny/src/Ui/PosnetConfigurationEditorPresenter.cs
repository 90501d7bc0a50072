/*
 * Presenter for the Posnet configuration editor view: it holds the view and its scope, initializes
 * the scoped type's business controller the first time the current object changes, and fills the
 * editor lookups. The printer lookup lists a "(brak)" entry followed by the device names known to
 * the fiscal service, and the interface lookup offers RS232 or USB. Several lifecycle members have
 * empty bodies, and GetSubScopes returns null.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using System.Linq;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.ERP.Fiskalny.Client;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Fiskalny.Ui
{
    internal class PosnetConfigurationEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        private PosnetConfigurationEditorControl _view;
        #region IPresenter Members
        public PosnetConfigurationEditorPresenter(IView view)
        {
            // Throws InvalidCastException if the view is not a PosnetConfigurationEditorControl;
            // the View setter casts the same way.
            _view = (PosnetConfigurationEditorControl)view;
        }


        public IView View
        {
            get { return _view; }
            set { _view = (PosnetConfigurationEditorControl)value; }
        }

        ViewScope _scope;
        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public void Created()
        {
            _view.Created();
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
        }
        PosnetConfiguration PosnetConfiguration
        {
            // Reads the scope's current object, so it works only once Scope is set and its data
            // set's current object is a PosnetConfiguration.
            get { return (PosnetConfiguration)Scope.DataSet.Current; }
        }
        public void Dispose()
        {

        }

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }
        #endregion

        public void CurrentChanged(bool firstTime)
        {
            // Initialization runs only on the first change, so the controller is bound to this
            // scope once and later changes of the current object leave it alone.
            if (firstTime)
            {
                SingleBusinessViewScope scope = Scope as SingleBusinessViewScope;
                var controller = Cops.Business.Controllers[scope.ScopedType];
                // When the lookup yields null, initialization is skipped.
                if (controller != null)
                    controller.Init(scope);
            }
        }

        public void BreakPlace()
        {
        }

        internal void InitLookupDrukarka(Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookupItem)
        {
            // The first entry stands for no printer; with devices A and B the list becomes
            // "(brak)", A, B.
            var drukarki = new List<string>() { "(brak)" };
            drukarki.AddRange(FiscalService.Instance.Devices.Keys.ToList());
            Core.Controls.AutoComplete.LookupConfigurator.MakeSelectFromStrings(lookupItem, drukarki.ToArray(), true);
        }
        void lookupItem_OnAccepted(object sender, EventArgs e)
        {
            var lookupEditor = sender as Core.Controls.AutoComplete.AutoCompleteTextEditor;
            if (lookupEditor.FoundObject != null)
            {
                string drukarka = (string)lookupEditor.FoundObject;
                // Only a name that matches a known device is written, so "(brak)" or an unknown
                // name leaves the configured printer name unchanged.
                if (FiscalService.Instance.Devices.ContainsKey(drukarka))
                {
                    FiscalService.Instance.PrinterConfiguration.FiscalPrinterName = drukarka;
                }
            }
        }
        internal void InitLookupInterface(Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookupItem)
        {
            Core.Controls.AutoComplete.LookupConfigurator.MakeSelectFromStrings(lookupItem, new string[] { "RS232", "USB" }, false);
        }
    }
}
