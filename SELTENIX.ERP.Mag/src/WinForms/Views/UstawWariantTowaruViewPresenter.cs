/*
 * Presenter for choosing goods variants. It binds the view to the UstawWartianTowaru object in
 * "DS" and starts with the confirm command disabled. UstawZatwierdz re-enables the command once
 * any variant has a requested quantity above zero. Confirming finishes the context and closes the
 * form.
 */
using System.Windows.Forms;

using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using SELTENIX.Core.Controls;
using DevExpress.XtraGrid.Columns;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    public class UstawWariantTowaruViewPresenter : IPresenter, IBreakPlaceContainer
    {
        private UstawWariantTowaruViewControl _view;

        public UstawWariantTowaruViewPresenter(IView view)
        {
            _view = (UstawWariantTowaruViewControl)view;
        }

        public static LocalizationKey lkBrakWybranegoWariantu = new LocalizationKey("SELTENIX.ERP.Mag"){PurposeEnum = LocalizationPurposeEnum.ErrorMessage, Key = "BrakWybranegoWariantu", PL = "Brak wybranego wariantu"};
        [GinaCommand]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            // The context is finished before the form is closed.
            cec.Finished();
            Scope.Commands["Close"].Execute();
        }

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (UstawWariantTowaruViewControl)value;
            }
        }

        public ViewScope Scope { get; set; }

        public void Created()
        {
            

        }

        public void BeforeShow()
        {
            // "DS" is expected to hold a UstawWartianTowaru. With any other value, the as-cast
            // gives null and the NiePokazujZerowych read on the next line throws.
            UstawWartianTowaru dataSource = Scope.Elements["DS"] as UstawWartianTowaru;
            _view.BindingSource.DataSource = dataSource;
            if (dataSource.NiePokazujZerowych) _view.UstawPozycjeNiezerowych(dataSource.NiePokazujZerowych);

            // Confirm starts disabled, with the "no variant chosen" message key as its reason,
            // until UstawZatwierdz finds a variant with a positive quantity.
            Scope.Commands[cmdZatwierdz].SetStatus(lkBrakWybranegoWariantu.Key, GinaCommandStatus.Disabled);
        }

        public void AfterShow()
        {
            _view.SetInitialFocus();
        }

        public void Dispose()
        {
        }

        public void BreakPlace()
        {
        }

        /// <summary>
        /// Reads the variants from the bound object and stops at the first one whose IloscZadana is
        /// above zero. For example, with quantities 0, 0 and 2 the loop stops at the third and
        /// confirm is enabled. An empty list, or all quantities at zero or below, leaves confirm
        /// disabled.
        /// </summary>
        internal void UstawZatwierdz()
        {
            UstawWartianTowaru ustawy = (UstawWartianTowaru)_view.BindingSource.DataSource;
            bool ok = false;
            foreach (WariantTowaru wariant in ustawy.Wartianty)
            {
                if (wariant.IloscZadana > 0)
                {
                    ok = true;
                    break;
                }
            }
            if (!ok)
                Scope.Commands[cmdZatwierdz].SetStatus(lkBrakWybranegoWariantu.Key ,GinaCommandStatus.Disabled);
            else
                Scope.Commands[cmdZatwierdz].SetStatus(lkBrakWybranegoWariantu.Key, GinaCommandStatus.Enabled);

        }


    }
}
