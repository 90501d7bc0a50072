/*
 * Edits a praPracownik record: the designer binds the editors to BindingSource, and this class
 * adds the behaviour behind them. The constructor builds the presenter, wires map buttons on both
 * address panels to named commands in the presenter's Scope, and localizes the gender captions.
 * Created() must be called to attach the lookup editors, and Shown() hands the presenter's Scope
 * to the address control. The contact grid is also reported as a fixed-properties source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.FixedProps;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using DevExpress.XtraEditors.Controls;
using SELTENIX.ERP.Mag.Client.Editors.UserControls;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.ERP.Mag.Client.Helpers;

namespace SELTENIX.ERP.Mag.WinForms
{
    [EditorControl(ScopedType = typeof(praPracownik))]
    public partial class praPracownikEditorControl
        : UserControl,
        ITransferrableView,
        IBindingSourceContainer,
        IFixedPropertiesProvider
    {
        #region Properties

        /// <summary>
        /// Static, so every editor instance shares these keys; PL holds the Polish text for the
        /// female option of the gender radio group.
        /// </summary>
        public static LocalizationKey lkKobieta = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.CaptionField,
            Group = "Plec",
            Key = "Kobieta",
            PL = "Kobieta"
        };

        public static LocalizationKey lkMezczyzna = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.CaptionField,
            Group = "Plec",
            Key = "Mezczyzna",
            PL = "Mężczyzna"
        };

        #endregion

        #region Contructors
        public praPracownikEditorControl()
        {
            InitializeComponent();

            // The presenter is created after InitializeComponent, so it can reach the controls the
            // designer has built.
            _presenter = new praPracownikEditorPresenter(this);

            // The lambdas read _presenter.Scope only when a button is clicked, so Scope does not
            // have to exist yet while the constructor runs.
            AdresyControl
                .adresZameldowaniaUC
                .ulicaLokalTextEdit
                .ConfigureButtonGoogleMapsLocalization(
                    PokazNaMapieAdresZameldowaniaCommandAction: () => _presenter.Scope.Commands["PokazNaMapieAdresZameldowaniaViaGoogle"].Execute(),
                    PokazTraseDojazduDlaAdresuZameldowaniaCommandAction: () => _presenter.Scope.Commands["PokazTraseDojazduDlaAdresuZameldowaniaViaGoogle"].Execute());

            // Both panels use the same parameter names; what differs is which
            // correspondence-address commands are looked up by name in Scope.
            AdresyControl
                .adresDoKorespUC
                .ulicaLokalTextEdit
                .ConfigureButtonGoogleMapsLocalization(
                    PokazNaMapieAdresZameldowaniaCommandAction: () => _presenter.Scope.Commands["PokazNaMapieAdresKorespondecyjnyViaGoogle"].Execute(),
                    PokazTraseDojazduDlaAdresuZameldowaniaCommandAction: () => _presenter.Scope.Commands["PokazTraseDojazduDlaAdresuKorespondencyjnegoViaGoogle"].Execute());

            // Lookup - inicjalizacja z top ( tylko tu mozemy zrobic lokalizacje, w archietekturze, widok wie ISO, prezenter nie wie )
            PlecControl.Properties.Items[0].Description = lkKobieta.Localize();
            // Indexes 0 and 1 follow the designer's item order (false, then true); reordering the
            // items there would swap the captions, while the bound values stayed the same.
            PlecControl.Properties.Items[1].Description = lkMezczyzna.Localize();
        }
        #endregion

        #region Bindings
        private void InitBindings()
        {

        }
        #endregion

        #region Lookups 
        /// <summary>
        /// Runs only through Created(), not from the constructor.
        /// </summary>
        private void InitLookups()
        {
            _presenter.InitLookupUrzadSkarbowyConfiguration(UrzadSkarbowyControl.Properties);

            {
                // Each column gets its own repository item, added to the grid's RepositoryItems
                // before the presenter configures it and the column uses it; the braces let both
                // blocks reuse the variable name.
                var editAutoComplete = new AutoCompleteRepositoryItem();
                ElementyKontaktuControl.RepositoryItems.Add(editAutoComplete);
                _presenter.InitLookupTypElementuRepositoryItem(editAutoComplete);
                colwspTypElementuKontaktu.ColumnEdit = editAutoComplete;
            }

            {
                var editAutoComplete = new AutoCompleteRepositoryItem();
                ElementyKontaktuControl.RepositoryItems.Add(editAutoComplete);
                _presenter.InitLookupPodtypElementuRepositoryItem(editAutoComplete);
                colwspPodtypElementuKontaktu.ColumnEdit = editAutoComplete;
            }
        }
        #endregion

        #region Public


        #endregion

        #region Private

        #endregion

        #region Members

        /// <summary>
        /// Returns null, so this view offers no controls to transfer.
        /// </summary>
        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        private praPracownikEditorPresenter _presenter;
        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }
        #endregion

        public void Shown()
        {            
            // Gives the address panels the presenter's Scope.
            AdresyControl.Scope = _presenter.Scope;            
        }

        #region Image block

        private void ZdjecieControl_EditValueChanged(object sender, EventArgs e)
        {
          
        }

        private void ZdjecieControl_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {

        }

        private void ZdjecieControl_ImageChanged(object sender, EventArgs e)
        {
            PictureEdit PictureEdit = (PictureEdit)sender;

            // Returns early when the picture is cleared, because GetThumbnailImage needs an image.
            if (PictureEdit.Image == null)
                return;

            Image ThumbnailImage = PictureEdit.Image.GetThumbnailImage(50, 40, null, new IntPtr());
           
        }
        #endregion

        private void ZdjecieControl_MouseClick(object sender, MouseEventArgs e)
        {
           
        }

        private void AdresyControl_Load(object sender, EventArgs e)
        {
        }

        private void BindingSource_DataSourceChanged(object sender, EventArgs e)
        {

        }


        internal void Created()
        {
            InitLookups();
        }



        public ICollection<FixedProperties> GetFixedProperties()
        {
            // Returns one entry, the standard fixed grid properties for the contact grid.
            return new List<FixedProperties>()
            {
                FixedGridProperties.CreateStd(ElementyKontaktuControl)
            };
        }

    }
}
