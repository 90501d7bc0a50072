/*
 * Offline synchronisation settings view, registered as the KonfiguracjaSynchronizacjiOffline form,
 * with its presenter created in the constructor and exposed through IPresenter. Its editors bind
 * through BindingSource, whose data type is ElementKonfiguracjiSynchronizacjiOffline, and through
 * bindingSource1, which follows that object's OfflineConnectionSettings member.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SELTENIX.ERP.Synchro.WinForms.Views
{
    [FormControl(
        Name = "KonfiguracjaSynchronizacjiOffline"
        , Description = "FormDescription"
        , Presenter = typeof(KonfiguracjaSynchronizacjiOfflinePresenter)
        , InputElements = "InputFormElements"
    )]
    public partial class KonfiguracjaSynchronizacjiOfflineControl : UserControl, ITransferrableView
    {
        private KonfiguracjaSynchronizacjiOfflinePresenter _presenter;

        public KonfiguracjaSynchronizacjiOfflineControl()
        {
            this.InitializeComponent();
            // The presenter is created after InitializeComponent, so it receives a view whose
            // controls and binding sources already exist.
            this._presenter = new KonfiguracjaSynchronizacjiOfflinePresenter(this);
        }

        public IList<Control> TransferrableControls
        {
            // Returns null, so the view offers no controls for transfer.
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return this._presenter; }
        }

        /// <summary>
        /// These keys match the localization keys the designer assigns through the extender to
        /// checkEdit2 and checkEdit1, so they must be kept in step.
        /// </summary>
        public static LocalizationKey lkCzyZintegrowaneLogowanieWindows = new LocalizationKey("SELTENIX.ERP.Synchro")
        {
            PurposeEnum = LocalizationPurposeEnum.GuiElement,
            Key = "CzyZintegrowaneLogowanieWindows",
            PL = "Zintegrowane logowanie Windows",
        };

        public static LocalizationKey lkUruchomAutomatycznie = new LocalizationKey("SELTENIX.ERP.Synchro")
        {
            PurposeEnum = LocalizationPurposeEnum.GuiElement,
            Key = "UruchomAutomatycznie",
            PL = "Uruchom automatycznie",
        };

    }
}
