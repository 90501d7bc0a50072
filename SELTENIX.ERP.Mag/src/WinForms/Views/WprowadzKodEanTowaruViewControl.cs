/*
 * User control for entering an EAN barcode, paired with a presenter created in the constructor.
 * KodKreskowy reads and writes the text of the EAN editor. After the view is shown, InitLookup
 * picks a configuration key from the scope's DocType element. It fills the rodzajOperacji lookup
 * with that parameter's potential values and preselects the current setting. Every later choice is
 * written back to the configuration. Pressing F7 in the EAN box focuses it and marks the key as
 * handled.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.ERP.Mag.Client.Lookups;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControl(Name = "WprowadzKodEanTowaruView", Description = "FormDescription", Presenter = typeof(WprowadzKodEanTowaruViewPresenter), InputElements = "InputFormElements")]
    public partial class WprowadzKodEanTowaruViewControl : UserControl, ITransferrableView
    {
        private WprowadzKodEanTowaruViewPresenter _presenter;

        public WprowadzKodEanTowaruViewControl()
        {
            InitializeComponent();
            // The presenter is given this control as its view.
            _presenter = new WprowadzKodEanTowaruViewPresenter(this);
        }

        public IList<Control> TransferrableControls
        {
            // No controls are offered for transfer.
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        public string KodKreskowy
        {
            get { return KodEanControl.Text; }
            set { KodEanControl.Text = value; }
        }

        #region RecklessProgrammingRegion
        internal void AfterShow()
        {
            // Uses the presenter's Scope, so it has to run after that Scope is assigned.
            InitLookup(rodzajOperacji.Properties);
        }

        internal void InitLookup(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookupItem)
        {
            object objDocType = null;
            string configKey = null;

            // DocType "Remanent" selects the stocktaking key and any other value the documents
            // key; without a DocType element the lookup is left as designed.
            if (this._presenter.Scope.Elements.TryGetValue("DocType", out objDocType))
            {
                var DocType = (string)objDocType;
                if (DocType == "Remanent")
                {
                    configKey = "Towary.EAN.TrybNaRemanentach";
                }
                else
                {
                    configKey = "Towary.EAN.TrybNaDokumentach";
                }
            }
            else
                return;

            lookupItem.CustomValidationFirst = true;
            lookupItem.ActLikePopupLink = true;

            var configElement = Cops.Configurations.GetConfigurationElement(configKey);
            // The configuration element's operator must be an IdWithNameFromListParamOperator,
            // because its PotentialValues feed the lookup.
            var configOperator = configElement.Operator as SELTENIX.Core.Interfaces.Params.IdWithNameFromListParamOperator;
            var configItems = new List<IdWithName>();
            var currentValue = Cops.Configurations[configKey];

            SELTENIX.ERP.Mag.Client.Lookups.Common.MakeSelectFromStringsWithIds(lookupItem, configOperator.PotentialValues, true);

            // Preselects the value currently stored under the chosen key.
            rodzajOperacji.UniqueId = currentValue;
            // Each chosen id is written back under the key captured when InitLookup ran; every
            // call adds one more handler.
            rodzajOperacji.Properties.BusinessBindingOperator.OnApplyData += new SELTENIX.Core.Controls.AutoComplete.ApplyDataHandler(
                    delegate(object o, SELTENIX.Core.Controls.AutoComplete.ApplyDataArgs e)
                    {
                        var combo = o as SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor;
                        Cops.Configurations[configKey] = combo.UniqueId;
                    }
                );
        }
        #endregion

        private void KodEanControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                var ctrl = sender as Control;
                ctrl.Focus();
                // Marking the key handled keeps F7 from being processed further.
                e.Handled = true;
            }
        }
    }
}
