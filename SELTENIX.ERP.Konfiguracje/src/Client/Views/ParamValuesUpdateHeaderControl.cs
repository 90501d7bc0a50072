/*
 * Header editor for a parameter value set, with a name box, a "for all users" check box and a
 * "default" check box. The constructor builds the controls, then creates the presenter with this
 * view. InitForm copies an IParamValueHeader into the controls, and the Get methods read back what
 * the controls currently show. AfterShow swaps the two check box captions for texts localized for
 * the scope's configuration, so the presenter's Scope must be set before InitForm or AfterShow
 * run.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.Client.Views.Helpers;

namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
    [SELTENIX.Core.Client.Interfaces.FormControlAttribute(Name = "ParamValuesUpdateHeader", Description = "FormDescription", Presenter = typeof(ParamValuesUpdateHeaderPresenter), InputElements = "InputFormElements")]
    public partial class ParamValuesUpdateHeaderControl : UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IView
    {
        #region Localizations

        /// <summary>
        /// Localization keys for the check box captions; PL holds the Polish text, and AfterShow
        /// resolves them through Localize.
        /// </summary>
        public static LocalizationKey lkDlaWszystkichUzytkownikow = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
        {
            PurposeEnum = LocalizationPurposeEnum.Control,
            Key = "DlaWszystkichUzytkownikow",
            PL = "Dla wszystkich użytkowników"
        };


        public static LocalizationKey lkDomyslny = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
        {
            PurposeEnum = LocalizationPurposeEnum.Control,
            Key = "Domyslny",
            PL = "Domyślny"
        };


        #endregion

        #region ITransferrable Members
        
        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
        {
            get
            {
                return null;
            }
        }
        
        #endregion

        private ParamValuesUpdateHeaderPresenter _presenter;
        /// <summary>
        /// Gets an instance of the corresponding custom presenter. IView Member.
        /// </summary>
        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        public ParamValuesUpdateHeaderControl()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent, so every control exists when it
            // receives the view.
            _presenter = new ParamValuesUpdateHeaderPresenter(this);
        }


        /// <summary>
        /// Reads the text box directly, not the bound wrapper, so it returns what is on screen even
        /// if binding has not yet pushed it.
        /// </summary>
        internal string GetNowaNazwa()
        {
            return valueSetNameControl.Text;
        }

        internal bool GetNowaDlaWszystkich()
        {
            return dlaWszystkichControl.Checked;
        }


        internal void AfterShow()
        {
            cbDomyslny.Text = lkDomyslny.Localize(_presenter.Scope.ConfigurationName);
            dlaWszystkichControl.Text = lkDlaWszystkichUzytkownikow.Localize(_presenter.Scope.ConfigurationName);
        }

        /// <summary>
        /// Nullable only in signature: Checked is a bool, so this never returns null.
        /// </summary>
        internal bool? GetDomyslna()
        {
            return this.cbDomyslny.Checked;
        }

        internal void InitForm(IParamValueHeader item)
        {
            // A missing "CanForAll" key leaves the check box enabled; only a stored false disables
            // it, with reason "NoAccess". A non-bool value makes the cast throw.
            if (_presenter.Scope.Elements.ContainsKey("CanForAll"))
            {
                if ((bool)_presenter.Scope.Elements["CanForAll"] == false)
                    _presenter.Scope.ViewForm.SetEnabled(this.dlaWszystkichControl, false, "NoAccess");
            }
            // The values are written even when the check box was just disabled, so it still shows
            // the item's ForAll value.
            this.cbDomyslny.Checked = item.Default;
            this.valueSetNameControl.Text = item.Name;
            this.dlaWszystkichControl.Checked = item.ForAll;
        }
    }
    
}
