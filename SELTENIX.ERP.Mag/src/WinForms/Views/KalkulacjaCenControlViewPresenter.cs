/*
 * Presenter for a price calculation view that works on a set of product ids taken from its scope.
 * BeforeShow wraps those ids in a KalkulacjaCenBindable with fixed starting settings, binds it to
 * the view and keeps the view's controls in step with its changes. cmdZatwierdz reads the bound
 * object back and sends its id list in an asynchronous price update request. The interface stays
 * frozen with a progress message until that request completes.
 */
using System;
using System.Collections.Generic;
using Csla;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Client;
using static SELTENIX.ERP.Mag.Client.Cops;
namespace SELTENIX.ERP.Mag.WinForms.Views {
	public class KalkulacjaCenControlViewPresenter : IPresenter,IDisposable,IBreakPlaceContainer
	{
		private KalkulacjaCenControlViewControl _view;
		ViewScope scope;
		public KalkulacjaCenControlViewPresenter(IView view) : base()
		{
			_view = (KalkulacjaCenControlViewControl)view;
		}

		public IView View {
			get { return _view; }
			set { _view = (KalkulacjaCenControlViewControl)value; }
		}

		
		public ViewScope Scope
		{
			get { return scope; }
			set { scope = value; }
		}
		
		public void Created()
		{
		}
		
		public void BeforeShow()
		{
            // The ids come from the scope element "DS"; the as cast leaves idTowarow null if that
            // element is not a List<long>.
            List<long> idTowarow = Scope.Elements.GetOrDefault("DS") as List<long>;
            KalkulacjaCenBindable kalkulacjaCenBindable = new KalkulacjaCenBindable();
            kalkulacjaCenBindable.IdTowarow = idTowarow;
            // The form opens with these fixed initial settings, assigned before the object is
            // bound.
            kalkulacjaCenBindable.SposobAktualizacjiCenyBazowej = 0;
            kalkulacjaCenBindable.IdDefinicjiKalkulatora = 1;
            kalkulacjaCenBindable.SposobPrzeliczaniaPrzyZmianieCeny = 0;
            kalkulacjaCenBindable.PrzeliczajPrzyZmianieCeny = 2;

			_view.BindingSource.DataSource = kalkulacjaCenBindable;
			// Every later property change re-runs UstawKontrolki; the direct call below applies
			// the initial state, since no change has fired yet.
			kalkulacjaCenBindable.PropertyChanged += (o, e) => _view.UstawKontrolki();
			_view.UstawKontrolki();
		}
		
		public void AfterShow()
		{
		}
		
		public void Dispose()
		{
		}
		
		public void BreakPlace()
		{
		}

        internal void InitKalkulatorCen(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // Sets up the calculator definition lookup editor with its standard configuration.
            towDefinicjaKalkulatoraCenLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
        }

        [GinaCommand]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            // Reads back the object bound in BeforeShow, so this command depends on BeforeShow
            // having run; only the product id list goes into the request.
            KalkulacjaCenBindable kalkulacjaCenBindable = _view.BindingSource.DataSource as KalkulacjaCenBindable;
            var parametry = new AktualizujCenyDlaTowarow { IdTowarowLista = kalkulacjaCenBindable.IdTowarow };

            parametry.BeginExecute((o, e) =>
            {
                // On failure the scope is left open and the interface unfrozen.
                if (e.Error != null)
                {
                    Ui.UnFreeze();
                    cec.Finished(e.Error);
                }
                else
                {
                    // On success the unfreeze is queued through Sync with zero delay, while the
                    // command finishes and closes the scope at once.
                    Sync.SynchronizeDelayed(0, () =>
                    {
                        Ui.UnFreeze();
                    });

                    cec.FinishAndCloseScope();
                }
            });

            // The freeze starts after the request is issued; both callback branches lift it.
            Ui.Freeze(lkTrwaPrzeliczanieCen);
        }

        /// <summary>
        /// Text shown in the frozen interface while prices are recalculated.
        /// </summary>
        public static LocalizationKey lkTrwaPrzeliczanieCen = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.WinForms,
            Key = "TrwaPrzeliczanieCen",
            PL = "Trwa przeliczania cen dla wybranych towarów ..."
        };

        internal void InitPrzeliczanieCen(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // Sets up the lookup editor for how prices are recalculated when the base price
            // changes.
            SposobPrzeliczaniaPrzyZmianieCenyBazowejLookupConfiguration.MakeStandardConfiguration(
              autoCompleteRepositoryItem);
        }
	}
}
