/*
 * A WinForms user control that edits a KalkulacjaCenBindable held as the current item of its
 * BindingSource. The constructor builds the presenter and gives it the Properties of both
 * autocomplete editors. Two radio groups of check edits write mode numbers into that current item.
 * UstawKontrolki reads those numbers back to enable or disable the price, calculator and
 * recalculation editors.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControl(Name="KalkulacjaCenControlView", Description="FormDescription", Presenter = typeof(KalkulacjaCenControlViewPresenter), InputElements = "InputFormElements")]
    public partial class KalkulacjaCenControlViewControl : UserControl, ITransferrableView, IView
    {
        private KalkulacjaCenControlViewPresenter _presenter;        
        public KalkulacjaCenControlViewControl()
        {
            InitializeComponent();
            
            // The presenter is created after InitializeComponent, because the editors whose
            // Properties it receives must already exist.
            _presenter = new KalkulacjaCenControlViewPresenter(this);
            _presenter.InitKalkulatorCen(KalkulatorCenControl.Properties);
            _presenter.InitPrzeliczanieCen(PrzeliczanieCenCzyMarzyControl.Properties);
        }

        /// <summary>
        /// The BindingSource's DataSource is typed as KalkulacjaCenBindable, so the current item is
        /// expected to be that type.
        /// </summary>
        public object WyborCurrent
        {
            get { return BindingSource.Current; }
        }

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get
            {
               return _presenter;
            }
        }

        /// <summary>
        /// Enabled states follow the mode: for base price, 0 disables both editors, 1 enables only
        /// the calculator, and 2 enables only the base price; any other value leaves both
        /// unchanged. For recalculation, 0 disables the editor and any other value enables it.
        /// </summary>
        public void UstawKontrolki()
        {
            KalkulacjaCenBindable kalkulacjaCenInfo = WyborCurrent as KalkulacjaCenBindable;
            if (kalkulacjaCenInfo.SposobAktualizacjiCenyBazowej == 0)
            {
                CenaBazowaNettoControl.Enabled = false;
                KalkulatorCenControl.Enabled = false;
            }
            else if (kalkulacjaCenInfo.SposobAktualizacjiCenyBazowej == 1)
            {
                CenaBazowaNettoControl.Enabled = false;
                KalkulatorCenControl.Enabled = true;
            }
            else if (kalkulacjaCenInfo.SposobAktualizacjiCenyBazowej == 2)
            {
                CenaBazowaNettoControl.Enabled = true;
                KalkulatorCenControl.Enabled = false;
            }

            if (kalkulacjaCenInfo.SposobPrzeliczaniaPrzyZmianieCeny == 0)
            {
                PrzeliczanieCenCzyMarzyControl.Enabled = false;
            }
            else
            {
                PrzeliczanieCenCzyMarzyControl.Enabled = true;
            }
        }

        /// <summary>
        /// Each handler in radio group 2 writes its own index, which is the same number
        /// UstawKontrolki checks.
        /// </summary>
        private void checkSposobAkt0_CheckedChanged(object sender, EventArgs e)
        {
            KalkulacjaCenBindable kalkulacjaCenInfo = WyborCurrent as KalkulacjaCenBindable;
            kalkulacjaCenInfo.SposobAktualizacjiCenyBazowej = 0;
        }

        private void checkSposobAkt1_CheckedChanged(object sender, EventArgs e)
        {
            KalkulacjaCenBindable kalkulacjaCenInfo = WyborCurrent as KalkulacjaCenBindable;
            kalkulacjaCenInfo.SposobAktualizacjiCenyBazowej = 1;
        }

        private void checkSposobAkt2_CheckedChanged(object sender, EventArgs e)
        {
            KalkulacjaCenBindable kalkulacjaCenInfo = WyborCurrent as KalkulacjaCenBindable;
            kalkulacjaCenInfo.SposobAktualizacjiCenyBazowej = 2;
        }

        
        /// <summary>
        /// Radio group 3 uses 0 for per-item settings and 1 for the chosen option.
        /// </summary>
        private void checkPrzeli0_CheckedChanged(object sender, EventArgs e)
        {
            KalkulacjaCenBindable kalkulacjaCenInfo = WyborCurrent as KalkulacjaCenBindable;
            kalkulacjaCenInfo.SposobPrzeliczaniaPrzyZmianieCeny = 0;
        }

        private void checkPrzeli1_CheckedChanged(object sender, EventArgs e)
        {
            KalkulacjaCenBindable kalkulacjaCenInfo = WyborCurrent as KalkulacjaCenBindable;
            kalkulacjaCenInfo.SposobPrzeliczaniaPrzyZmianieCeny = 1;
        }

    }
}
