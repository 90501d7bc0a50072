/*
 * Connects a GrupowaZmianaPozycjiControl to its ViewScope. BeforeShow binds the scope's "DS"
 * element to the view's BindingSource, hands it to the view, and sets the currency mode from the
 * optional "Waluta" element. InitLookupStawkaVatRepositoryItem configures a VAT-rate lookup and
 * copies each selection into the bound ZmianaParametry. cmdZatwierdz confirms by running the
 * scope's Close command. Scope must be assigned before BeforeShow, and the lookup handler relies
 * on BeforeShow having bound the data.
 */
using System.Windows.Forms;

using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.Client.Commands;
using SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Winforms.Views
{
    public class GrupowaZmianaPozycjiPresenter : IPresenter
    {
        #region Private fields

        private GrupowaZmianaPozycjiControl _view;
        #endregion
        #region Constructor

        public GrupowaZmianaPozycjiPresenter(IView view)
        {
            // The cast throws InvalidCastException if the view is any other control type. The
            // setter of View below does the same.
            _view = (GrupowaZmianaPozycjiControl)view;
        }
        #endregion
        #region Public properties

        public IView View
        {
            get { return _view; }
            set { _view = (GrupowaZmianaPozycjiControl)value; }
        }

        private ViewScope _scope;

        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        #endregion

        #region Implementacja IPresenter

        /// <summary>
        /// Metoda, którą silnik wyśietlania powinien wywoałać, aby poinformować Presenter,
        /// że właśnie załadował view
        /// </summary>
        public void Created()
        {
        }

        /// <summary>
        /// Metoda, którą silnik powinien wywołać tuż przed tym, jak zrobi Show()
        /// </summary>
        public void BeforeShow()
        {
            if (Scope.Elements["DS"] != null)
            {
                _view.BindingSource.DataSource = Scope.Elements["DS"];
                // The "as" cast passes null to Ustaw when the element is not a ZmianaParametry.
                _view.Ustaw(_view.BindingSource.DataSource as ZmianaParametry);
            }

            // Currency mode is on only when a "Waluta" element exists and holds true. A missing
            // key gives false.
            if(Scope.Elements.ContainsKey("Waluta") && (bool)Scope.Elements["Waluta"]) _view.UstawWaluta(true);
            else _view.UstawWaluta(false);

        }


        /// <summary>
        /// Analogicznie do BeforeShow()
        /// </summary>
        public void AfterShow() { }

        /// <summary>
        /// Metoda, którą silnik powinien wywołać tuż przed Close()
        /// </summary>
        public void Dispose() { }

        public void BreakPlace() { }
        #endregion

        #region Blok Commands
        [GinaCommand]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            // Closing goes through the scope's Close command. Completed is reported only after
            // Execute returns.
            Scope.Commands["Close"].Execute();
            cec.Completed();
        }
        #endregion

        internal void InitLookupStawkaVatRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            StawkaVatLookupConfiguration.MakeStandardConfiguration(lookupItem);
            // Runs each time the lookup applies a result, and writes straight into the object
            // already bound to the view.
            lookupItem.BusinessBindingOperator.OnApplyData += (ed, e) =>
                {
                    // This direct cast throws if DataSource is still null or of another type, so
                    // BeforeShow must have bound a ZmianaParametry first.
                    ZmianaParametry zp = (ZmianaParametry)_view.BindingSource.DataSource;
                    // Clearing the selection resets the id and name to null and the rate value to
                    // 0.
                    if (e.FoundObject == null)
                    {
                        zp.IdStawkiVat = null;
                        zp.NazwaStawkiVat = null;
                        zp.WartoscStawkiVat = 0M;
                    }
                    else
                    {
                        PropertyAccessor pa = e.FoundObject.GetPropertyValueAccessor();
                        // Id, name and rate value are read by the sloStawkaVat property names. The
                        // unboxing casts require the name to be a string and the value to be a
                        // non-null decimal.
                        zp.IdStawkiVat = (int?)pa[sloStawkaVat.IdStawkiVatProperty.Name];
                        zp.NazwaStawkiVat = (string)pa[sloStawkaVat.NazwaProperty.Name];
                        zp.WartoscStawkiVat = (decimal)pa[sloStawkaVat.WartoscProperty.Name];
                    }
                };
        }
    }
}
