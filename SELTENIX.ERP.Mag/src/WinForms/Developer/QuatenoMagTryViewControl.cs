using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Mag.WinForms.Developer
{
    /// <summary>
    /// Widok prób (QuatenoMagTryView): the view its presenter (QuatenoMagTryViewPresenter) opens with, which no
    /// file of the first commit holds; one counterparty lookup in a layout the user may rearrange.
    /// </summary>
    [FormControl(Name = "QuatenoMagTryView", Presenter = typeof(QuatenoMagTryViewPresenter))]
    public partial class QuatenoMagTryViewControl : UserControl, ITransferrableView
    {
        private QuatenoMagTryViewPresenter _presenter;

        public QuatenoMagTryViewControl()
        {
            InitializeComponent();
            _presenter = new QuatenoMagTryViewPresenter(this);
        }

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        /// <summary>Repozytorium edytora kontrahenta (do skonfigurowania wyszukiwania).</summary>
        internal AutoCompleteRepositoryItem GetRi()
        {
            return KontrahentControl.Properties;
        }

        /// <summary>Ustawia w edytorze kontrahenta obiekt o podanym identyfikatorze.</summary>
        internal void SetUid(long uid)
        {
            KontrahentControl.UniqueId = uid;
        }

        /// <summary>Otwiera edycję układu widoku.</summary>
        internal void EditControlLayout()
        {
            layoutControl.ShowCustomizationForm();
        }
    }
}
