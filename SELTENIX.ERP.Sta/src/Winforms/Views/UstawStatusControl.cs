/*
 * Backs a status-setting editor: designer controls bind a new status, date and description, plus
 * read-only current status details, to staStatusRekordu through BindingSource. Lookup setup and
 * view logic are delegated to UstawStatusPresenter, which receives this view.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Sta.Winforms.Presenters;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Sta.Winforms.Views
{
    [FormControl(
        Name = "UstawStatus",
        Description = "FormDescription",
        Presenter = typeof(UstawStatusPresenter),
        InputElements = "InputFormElements")]
    public partial class UstawStatusControl : UserControl, ITransferrableView, IView
    {
        #region Private fields

        private UstawStatusPresenter _presenter;
        #endregion

        #region Initialization

        public UstawStatusControl()
        {
            InitializeComponent();

            // The presenter is created only after InitializeComponent, because InitLookups passes
            // statusControl.Properties, which the designer code creates.
            _presenter = new UstawStatusPresenter(this);
            InitLookups();
            // Replaces the designer's fixed null text, so an empty date shows the localized
            // lkDataAktualna text.
            dataDateEdit.Properties.NullText = lkDataAktualna.Localize();
        }

        private void InitLookups()
        {
            _presenter.InitStatusLookup(this.statusControl.Properties);
        }


        #endregion

        #region Form Interface

        public IList<Control> TransferrableControls
        {
            // Returns null rather than an empty list, so callers must handle null.
            get { return null; }
        }

        #region Localization

        /// <summary>
        /// Field initializers run before the constructor body, so this key is ready when the
        /// constructor reads it.
        /// </summary>
        private Core.Interfaces.LocalizationKey lkDataAktualna = new Core.Interfaces.LocalizationKey("SELTENIX.ERP.Sta")
        {
            Key = "AktualnaData",
            PurposeEnum = Core.Interfaces.LocalizationPurposeEnum.AutoLocalize | Core.Interfaces.LocalizationPurposeEnum.SearchOperatorMsgResources,
            Group = "StatusRekordu",
            PL = "Aktualna"
        };

        #endregion

        #region IView members

        public IPresenter IPresenter
        {
            get
            {
                return _presenter;
            }
        }

        #endregion
        #endregion

    }
}
