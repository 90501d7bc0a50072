/*
 * Drives a price-calculator view. BeginInit reads the "towar" element from the scope, runs
 * ObliczKalkulacjeCenDlaTowaru asynchronously while the UI is frozen, and on success binds the
 * product and the returned calculations to the view's two binding sources. The commands then work
 * on the current calculation row and on the same scope element: copying the computed value into
 * the base price, switching the default calculation, syncing currency rates, closing the scope or
 * opening a configuration form. Scope must be assigned before BeginInit or any command runs,
 * because each one reads Scope.Elements. KalkulacjaCenBindable is a separate CSLA business object
 * that holds a list of product ids and calculation settings.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    internal class KalkulatorCenViewPresenter : IPresenter, IDisposable, IAsyncInit
    {
        /// <summary>
        /// Message shown by Client.Cops.Ui.Freeze while BeginInit waits for the calculation result.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieDanych = new LocalizationKey("SELTENIX.ERP.Mag") { Key = "TrwaPobieranieDanych", PL = "Trwa pobieranie danych ...", PurposeEnum = LocalizationPurposeEnum.Normal };

        private KalkulatorCenViewControl _view;
        private towTowar _towar;
        private towDefinicjaKalkulatoraCens _kalkulacje;

        public KalkulatorCenViewPresenter(IView view)
        {
            // The cast throws InvalidCastException for any view that is not a
            // KalkulatorCenViewControl; the View setter below applies the same rule.
            _view = (KalkulatorCenViewControl)view;
        }
        #region IPresenter
        public IView View
        {
            get { return _view; }
            set { _view = (KalkulatorCenViewControl)value; }
        }

        ViewScope _scope;
        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public void Created()
        {
            _view.Created();
        }

        public void BeforeShow()
        { 
        }
        public void AfterShow()
        { 
        }

        public void Dispose()
        { }
        #endregion
        #region Commands

        [GinaCommand]
        public void cmdPrzeniesZaznaczonaKwote(CommandExecutionContext cec)
        {
            // Needs a current row in the calculations grid and a towTowar stored under "towar";
            // both lookups use "as", so a missing value ends up as null.
            var defKalk = _view.towDefinicjaKalkulatoraCenBindingSource.Current as towDefinicjaKalkulatoraCen;
            var towar = Scope.Elements["towar"] as towTowar;

            // Overwrites the product's base price with the selected row's result, e.g.
            // WartoscObliczona 12.50 sets CenaBazowa to 12.50.
            towar.CenaBazowa = defKalk.WartoscObliczona;

            cec.Completed();
        }
        [GinaCommand]
        public void cmdZatwierdzKalkulacje(CommandExecutionContext cec)
        {
            cec.FinishAndCloseScope();            
        }
        [GinaCommand]
        public void cmdPrzeliczCenyWalutoweWgAktualnegoKursu(CommandExecutionContext cec)
        {
            var towar = Scope.Elements["towar"] as towTowar;

            foreach (var cena in towar.towCenaTowarus)
            {
                // A null rate counts as 0 and PLN prices are never touched. For example,
                // KursWaluty null with KursWalutyAktualny 4.30 gives 0 != 4.30, so 4.30 is copied;
                // if both are null, 0 == 0 and the price is skipped.
                if (cena.SymbolWaluty != "PLN" && (cena.KursWaluty ?? 0) != (cena.KursWalutyAktualny ?? 0))
                    cena.KursWaluty = cena.KursWalutyAktualny;
            }

            cec.Finished();
        }
        [GinaCommand]
        public void cmdUstawLubWylaczDomyslnaKalkulacje(CommandExecutionContext cec)
        {
            var def = _view.towDefinicjaKalkulatoraCenBindingSource.Current as towDefinicjaKalkulatoraCen;
            var towar = Scope.Elements["towar"] as towTowar;

            // A value other than true takes the else branch, so clicking the command toggles the
            // default state of the current row.
            if (def.CzyDomyslna == true)
            {
                def.CzyDomyslna = false;
                towar.IdDomyslnejKalkulacji = default(int?); 
            }
            else
            {
                // Clearing every row first leaves at most one calculation marked as default once
                // the current row is set below.
                foreach (var item in _view.towDefinicjaKalkulatoraCenBindingSource.DataSource as towDefinicjaKalkulatoraCens)
                {
                    item.CzyDomyslna = false;
                }
                def.CzyDomyslna = true;
                // The product records which calculation is its default by id; the branch above
                // resets this to null.
                towar.IdDomyslnejKalkulacji = def.IdDefinicji;
            }
            
            cec.Completed();
        }

        #endregion
        /// <summary>
        /// Called with the binding source's current item so the transfer command's caption tracks
        /// the selected row; a non-calculation object is handled the same way as no row.
        /// </summary>
        internal void UpdatePrzeniesCommandText(object current)
        {
            var defKalk = current as towDefinicjaKalkulatoraCen;
            // The command caption shows its display name followed by the computed value of the
            // current row, e.g. "Display: 12.50"; with no current row only the display name is shown.
            Scope.Commands[cmdPrzeniesZaznaczonaKwote].Text = Scope.Commands[cmdPrzeniesZaznaczonaKwote].DisplayName + (defKalk != null ? ": " + defKalk.WartoscObliczona : "");
        }

        public void BeginInit(EventHandler finished)
        {
            var towar = Scope.Elements["towar"] as towTowar;
            // A product with no default calculation sends 0 as IdDomyslnejKalkulacji.
            var cmd = new ObliczKalkulacjeCenDlaTowaru
            {
                IdTowaru = towar.IdTowaru,
                IdDomyslnejKalkulacji = towar.IdDomyslnejKalkulacji ?? 0
            };
            // UnFreeze runs first, so the UI is released on both success and error. On error,
            // finished receives the error arguments and the binding sources keep their previous
            // data sources.
            cmd.BeginExecute((o1, e1) =>
            {
                Client.Cops.Ui.UnFreeze();

                if (e1.Error != null)
                {
                    finished(this, e1);
                    return;
                }

                _view.towTowarBindingSource.DataSource = towar;
                _view.towDefinicjaKalkulatoraCenBindingSource.DataSource = e1.Object.Kalkulacje;
 
                finished(this, EventArgs.Empty);
            });
            // The freeze stays in place until the BeginExecute callback calls UnFreeze.
            Client.Cops.Ui.Freeze(lkTrwaPobieranieDanych);
        }

        [GinaCommand]
        public void cmdKonfiguracjaDomyslnejKalkulacji(CommandExecutionContext cec)
        {
            // Opens the configuration editor as a modal form on the main target, with
            // "Towary.Nowy.KalkulatorCen" passed as the item to select. The command only finishes
            // when that form's run completes, and the form's result is passed on to cec.Finished.
            var scp = new FormScope(null, "KonfiguracjeEditorControl") { DistinctName = "Kontekstowo" };
            scp.UiTarget = Core.Client.UiTargets.ModalTarget.Main;
            scp.Elements["ItemNameToSelect"] = "Towary.Nowy.KalkulatorCen";
            scp.BeginRun((o,e) => cec.Finished(e));
        }
    }

    /// <summary>
    /// Each value is stored through CSLA GetProperty/SetProperty under a static PropertyInfo
    /// registered with this type. The name string given at registration has to match its property's
    /// name.
    /// </summary>
    [Serializable()]
    public class KalkulacjaCenBindable : Csla.BusinessBase<KalkulacjaCenBindable>
    {
        public static Csla.PropertyInfo<System.Collections.Generic.List<Int64>> IdTowarowProperty = Csla.Core.BusinessBase.RegisterProperty<System.Collections.Generic.List<Int64>>(typeof(KalkulacjaCenBindable), new Csla.PropertyInfo<System.Collections.Generic.List<Int64>>("IdTowarow"));

        public System.Collections.Generic.List<Int64> IdTowarow
        {
            get
            {
                return GetProperty(IdTowarowProperty);
            }
            set
            {
                SetProperty(IdTowarowProperty, value);
            }
        }

        public static Csla.PropertyInfo<int> SposobAktualizacjiCenyBazowejProperty = Csla.Core.BusinessBase.RegisterProperty<int>(typeof(KalkulacjaCenBindable), new Csla.PropertyInfo<int>("SposobAktualizacjiCenyBazowej"));

        public int SposobAktualizacjiCenyBazowej
        {
            get
            {
                return GetProperty(SposobAktualizacjiCenyBazowejProperty);
            }
            set
            {
                SetProperty(SposobAktualizacjiCenyBazowejProperty, value);
            }
        }

        public static Csla.PropertyInfo<int> IdDefinicjiKalkulatoraProperty = Csla.Core.BusinessBase.RegisterProperty<int>(typeof(KalkulacjaCenBindable), new Csla.PropertyInfo<int>("IdDefinicjiKalkulatora"));

        public int IdDefinicjiKalkulatora
        {
            get
            {
                return GetProperty(IdDefinicjiKalkulatoraProperty);
            }
            set
            {
                SetProperty(IdDefinicjiKalkulatoraProperty, value);
            }
        }

        public static Csla.PropertyInfo<decimal> CenaBazowaNettoProperty = Csla.Core.BusinessBase.RegisterProperty<decimal>(typeof(KalkulacjaCenBindable), new Csla.PropertyInfo<decimal>("CenaBazowaNetto"));

        public decimal CenaBazowaNetto
        {
            get
            {
                return GetProperty(CenaBazowaNettoProperty);
            }
            set
            {
                SetProperty(CenaBazowaNettoProperty, value);
            }
        }

        public static Csla.PropertyInfo<int> PrzeliczajPrzyZmianieCenyProperty = Csla.Core.BusinessBase.RegisterProperty<int>(typeof(KalkulacjaCenBindable), new Csla.PropertyInfo<int>("PrzeliczajPrzyZmianieCeny"));

        public int PrzeliczajPrzyZmianieCeny
        {
            get
            {
                return GetProperty(PrzeliczajPrzyZmianieCenyProperty);
            }
            set
            {
                SetProperty(PrzeliczajPrzyZmianieCenyProperty, value);
            }
        }

        public static Csla.PropertyInfo<int> SposobPrzeliczaniaPrzyZmianieCenyProperty = Csla.Core.BusinessBase.RegisterProperty<int>(typeof(KalkulacjaCenBindable), new Csla.PropertyInfo<int>("SposobPrzeliczaniaPrzyZmianieCeny"));

        public int SposobPrzeliczaniaPrzyZmianieCeny
        {
            get
            {
                return GetProperty(SposobPrzeliczaniaPrzyZmianieCenyProperty);
            }
            set
            {
                SetProperty(SposobPrzeliczaniaPrzyZmianieCenyProperty, value);
            }
        }
    }
}
