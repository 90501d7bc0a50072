/*
 * Presenter for a payment-confirmation editor of the hanDokumentHandlowy passed in the scope
 * element "Dokument". BeforeShow installs a data set over the view's BindingSource, and
 * SetDataSource binds the document and a PrzyjecieGotowki object to the view. Two property-change
 * handlers keep the change due up to date and are detached when the scope closes. Three commands
 * put the whole amount on card, cash or later payment, and the card and cash ones first check the
 * payer's allowed methods. Save is refused while the payment fields carry error-level broken
 * rules.
 */
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.WinForms;

namespace SELTENIX.ERP.Mag.Client.Editors
{
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Core.Client;
    using Core.Client.Business.DataSets;
    using Core.Client.Interfaces;
    using Core.Interfaces;
    using Csla.Core;
    using Csla.Validation;
    using PDC.Interfaces;
    using BrokenRule = Csla.Validation.BrokenRule;

    public class ZatwierdzPlatnosciDlaDokumentuPresenter : IPresenter, IBreakPlaceContainer
    {
        ZatwierdzPlatnosciDlaDokumentuControl _view;
        internal hanDokumentHandlowy DokumentHandlowyCurrent;
        /// <summary>
        /// Holds the cash received (PrzyjetoGotowka) and the change due (Reszta), and is bound to
        /// bindingSource1, not to the document's BindingSource.
        /// </summary>
        internal PrzyjecieGotowki Oryginalne = new PrzyjecieGotowki();

        public ZatwierdzPlatnosciDlaDokumentuPresenter(IView view)
        {
            _view = (ZatwierdzPlatnosciDlaDokumentuControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (ZatwierdzPlatnosciDlaDokumentuControl)value; }
        }

        ViewScope csw;

        public ViewScope Scope
        {
            get { return csw; }
            set { csw = value; }
        }

        public void Created()
        {
            // Cancelling closes the editor without asking for confirmation.
            Scope.AskOnCancel = false;
        }

        [GinaCommand]
        public void cmdSaveAndClose(CommandExecutionContext cec)
        {
            // Only Error-severity rules on Karta, Gotowka or Pozostalo block the save; warnings
            // and rules on other properties do not.
            foreach (BrokenRule brokenRule in DokumentHandlowyCurrent.BrokenRulesCollection)
            {
                if ((brokenRule.Property == "Karta" || brokenRule.Property == "Gotowka" || brokenRule.Property == "Pozostalo") && brokenRule.Severity == RuleSeverity.Error)
                {
                    // Cancelling and finishing leaves the editor open so the user can correct the
                    // amounts.
                    cec.CancelIt= true;
                    cec.Finished();
                    return;
                }
            }
             cec.FinishAndCloseScope();
        }

        public void BeforeShow()
        {
            // The data set wraps the view's BindingSource and is typed as the document.
            var bsds = new BindingSourceDataSet(Scope, _view.BindingSource)
            {
                DataType = typeof (hanDokumentHandlowy)
            };

            Scope.DataSet = bsds;

            SetDataSource();
        }

        [GinaCommand(RootKey = "Zaplata", IsDsEditable = true)]
        public void cmdZaplacWszystkoKarta()
        {
            // DoZaplaty less Przedplaty, e.g. 500 - 100 = 400 on the card; .Value requires
            // DoZaplaty to be non-null.
            var doZaplaty = DokumentHandlowyCurrent.DoZaplaty - DokumentHandlowyCurrent.Przedplaty;
            if (WalidujKwoteKarty(doZaplaty.Value))
            {
                // Values are unlocked before the assignments so the three amounts can be
                // overwritten. The two others are zeroed before Karta is set, so the amount due
                // less the prepayment lands on the card.
                DokumentHandlowyCurrent.OdblokujWartosciPlatnosci();
                DokumentHandlowyCurrent.Gotowka = 0;
                DokumentHandlowyCurrent.Pozostalo = 0;
                DokumentHandlowyCurrent.Karta = doZaplaty;
                DokumentHandlowyCurrent.UstawPozostalo();
                DokumentHandlowyCurrent.UstawPozostalo();
            }
        }

        [GinaCommand(RootKey = "Zaplata", IsDsEditable = true)]
        public void cmdZaplacWszystkoGotowka()
        {
            var doZaplaty = DokumentHandlowyCurrent.DoZaplaty - DokumentHandlowyCurrent.Przedplaty;
            // The cash variant mirrors the card command: unlock, zero Karta and Pozostalo, then
            // assign the amount to Gotowka.
            if (WalidujKwoteGotowki(doZaplaty.Value))
            {
                DokumentHandlowyCurrent.OdblokujWartosciPlatnosci();
                DokumentHandlowyCurrent.Karta = 0;
                DokumentHandlowyCurrent.Pozostalo = 0;
                DokumentHandlowyCurrent.Gotowka = doZaplaty;
                DokumentHandlowyCurrent.UstawPozostalo();
                DokumentHandlowyCurrent.UstawPozostalo();
            }
        }

        [GinaCommand(RootKey = "Zaplata", IsDsEditable = true)]
        public void cmdZaplacWszystkoPozniej()
        {
            // Neither Przedplaty nor the payer's methods are considered here, e.g. DoZaplaty 500
            // with a 100 prepayment still puts 500 on Pozostalo.
            var doZaplaty = DokumentHandlowyCurrent.DoZaplaty;
                DokumentHandlowyCurrent.OdblokujWartosciPlatnosci();
                DokumentHandlowyCurrent.Gotowka = 0;
                DokumentHandlowyCurrent.Karta = 0;
                DokumentHandlowyCurrent.Pozostalo = doZaplaty;
                DokumentHandlowyCurrent.UstawPozostalo();
                DokumentHandlowyCurrent.UstawPozostalo();
        }

        void SetDataSource()
        {
            _view.bindingSource1.DataSource = Oryginalne;
            // The scope element must hold a hanDokumentHandlowy, or the cast throws.
            DokumentHandlowyCurrent = (hanDokumentHandlowy) Scope.Elements["Dokument"];
            DokumentHandlowyCurrent.PropertyChanged +=  new PropertyChangedEventHandler(DokumentHandlowyCurrent_PropertyChanged);
            Oryginalne.PropertyChanged += Oryginalne_PropertyChanged;
            // Detaching on close stops the document's event from keeping this presenter alive and
            // updating Oryginalne after the editor is gone.
            Scope.AfterClose += (o, e) => {
                DokumentHandlowyCurrent.PropertyChanged -= DokumentHandlowyCurrent_PropertyChanged;
                Oryginalne.PropertyChanged -= Oryginalne_PropertyChanged;
                    };
            // The document goes to BindingSource and Oryginalne to bindingSource1.
            _view.BindingSource.DataSource = DokumentHandlowyCurrent;
            _view.SetDataSource();
        }

        void Oryginalne_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed from both sides, so either a new received amount or a new cash amount
            // updates the change, e.g. 200 received - 150 cash = 50.
            if (e.PropertyName == "PrzyjetoGotowka")
            {
                Oryginalne.Reszta = Oryginalne.PrzyjetoGotowka - DokumentHandlowyCurrent.Gotowka;
            }
        }

        void DokumentHandlowyCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Gotowka")
            {
                Oryginalne.Reszta = Oryginalne.PrzyjetoGotowka - DokumentHandlowyCurrent.Gotowka;
            }
        }

        internal bool WalidujKwoteKarty(decimal p)
        {
            // With no current record or no payer, any amount is accepted.
            if (Scope.DataSet.Current == null) return true;
            var kontrahent = DokumentHandlowyCurrent.konPlatnik;
            if (kontrahent == null) return true;

            // Only a payer limited to card payment is restricted, and then the amount must equal
            // exactly DoZaplaty (null as 0) less Przedplaty, e.g. 399 against 400 due fails.
            if (!kontrahent.PlatnoscGotowka && !kontrahent.PlatnoscOdroczona) //Jeżeli nie może płacić gotówka ani później
            {
                if ((p < (DokumentHandlowyCurrent.DoZaplaty ?? 0) - DokumentHandlowyCurrent.Przedplaty) || (p > (DokumentHandlowyCurrent.DoZaplaty ?? 0) - DokumentHandlowyCurrent.Przedplaty))
                {
                    return false;
                }
            }
            return true;
        }
        
        internal bool WalidujKwoteGotowki(decimal p)
        {
            if (Scope.DataSet.Current == null) return true;
            var kontrahent = DokumentHandlowyCurrent.konPlatnik;
            if (kontrahent == null) return true;

            // The cash check mirrors the card one: a payer restricted to cash must pay exactly
            // DoZaplaty (null as 0) less Przedplaty in cash.
            if (!kontrahent.PlatnoscKarta && !kontrahent.PlatnoscOdroczona) //Jeżeli nie może płacić kartą ani później
            {
                if ((p < (DokumentHandlowyCurrent.DoZaplaty ?? 0) - DokumentHandlowyCurrent.Przedplaty) || (p > (DokumentHandlowyCurrent.DoZaplaty ?? 0) - DokumentHandlowyCurrent.Przedplaty))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// AfterShow, Dispose and BreakPlace are empty and only satisfy the implemented interfaces.
        /// </summary>
        public void AfterShow()
        {
        }

        public void Dispose()
        {
        }

        public void BreakPlace()
        {
        }
    }
}
