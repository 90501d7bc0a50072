/*
 * Presenter for the editor of an sloUrzad record. It is paired one-to-one with an
 * sloUrzadEditorControl and forwards the create and show lifecycle calls to it. On the first
 * current-item change it looks up a business controller by the scope's type and initializes it. It
 * configures two autocomplete lookups. One writes the chosen office type back into the current
 * record. The two map commands take the current record's address.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.Client.Lookups;
using DevExpress.XtraEditors.Controls;
using SELTENIX.ERP.Mag.Client.Helpers;
using SELTENIX.Core.Client.Business;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal class sloUrzadEditorPresenter : IPresenter
    {
        #region IPresenter Members

        /// <summary>
        /// Kept as the concrete control type so that Created and Shown can be called on it
        /// directly.
        /// </summary>
        private sloUrzadEditorControl _view;
        public sloUrzadEditorPresenter(IView view)
        {
            // The cast throws InvalidCastException for any other view type. The View setter
            // applies the same rule.
            _view = (sloUrzadEditorControl)view;
        }
        public IView View
        {
            get
            {
                return _view;
            }
            set { _view = (sloUrzadEditorControl)value; }
        }

        private ViewScope _scope;
        public SELTENIX.Core.Client.Interfaces.ViewScope Scope
        {
            get { return this._scope; }
            set { this._scope = value; }
        }
        /// <summary>
        /// Forwards the framework's creation notice to the control.
        /// </summary>
        public void Created()
        {
            _view.Created();
        }

        /// <summary>
        /// Left empty because no work is needed before the view appears.
        /// </summary>
        public void BeforeShow()
        {
        }

        /// <summary>
        /// Forwards the shown notice so the control can react once it is visible.
        /// </summary>
        public void AfterShow()
        {
            _view.Shown();
        }

        /// <summary>
        /// Casts the data set's current object on every access. It assumes the editor's current
        /// item is an sloUrzad.
        /// </summary>
        private sloUrzad UrzadCurrent { get { return (sloUrzad)this.Scope.DataSet.Current; } }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region ISubScopesProvider Members

        /// <summary>
        /// Returns null, so this presenter provides no child scopes.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion

        #region ICurrentChangedSubscriber Members

        /// <summary>
        /// Acts only on the first call. It expects a SingleBusinessViewScope and initializes a
        /// controller only when one is registered for the scoped type.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                var scope = _scope as SingleBusinessViewScope;
                var cont = SELTENIX.ERP.Mag.Client.Cops.Business.Controllers[scope.ScopedType];

                if (cont != null)
                    cont.Init(scope);
            }
        }

        #endregion

        /// <summary>
        /// Applies the standard office-type lookup settings, then sets what happens when an item is
        /// chosen.
        /// </summary>
        internal void InitLookupTypUrzedu(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            UrzadLookupConfiguration.MakeTypUrzeduConfiguration(autoCompleteRepositoryItem);

            // The applier reads the current record when a selection is applied, not when the
            // lookup is set up.
            var applier = new CurrentApplier<sloUrzad, wspTypUrzedu>
                              {
                                  GetCurrent = () => this.UrzadCurrent,
                                  ApplyObject = (current, selected) =>
                                                    {
                                                        current.wspTypUrzedu = selected;
                                                        // A cleared selection sets both the object reference
                                                        // and the foreign key, with the key set to 0, so the
                                                        // two stay consistent.
                                                        current.IdTypuUrzedu = selected == null ? 0 : selected.IdTypuUrzedu;
                                                    }
                              };

            applier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }

        /// <summary>
        /// Bank lookup uses only the standard configuration, with no custom apply handler.
        /// </summary>
        internal void InitLookupBankRepositoryItem(AutoCompleteRepositoryItem bankRepositoryItems)
        {
            sloBankLookupConfiguration.MakeStandardConfiguration(bankRepositoryItems);
        }

        #region geolokalizacja

        /// <summary>
        /// Pokazuje lokalizację na mapie Google
        /// </summary>
        [GinaCommandAttribute(RootKey = "Geolokalizacja")]
        public void cmdPokazNaMapieAdresViaGoogle(CommandExecutionContext cec)
        {
            // Passes the current record's address along with a message key for the case where no
            // address is present.
            GeolocalizationHelper.OpenLocalizationViaGoogle(UrzadCurrent.wspAdres, cec, GeolocalizationHelper.LocalizationKeyBrakAdresu);
        }

        [GinaCommandAttribute(RootKey = "Geolokalizacja")]
        public void cmdPokazTraseDojazduViaGoogle(CommandExecutionContext cec)
        {
            // Same inputs as the map command, but opens a route to the address instead.
            GeolocalizationHelper.OpenRouteViaGoogle(UrzadCurrent.wspAdres, cec, GeolocalizationHelper.LocalizationKeyBrakAdresu);
        }

        #endregion
    }
}
