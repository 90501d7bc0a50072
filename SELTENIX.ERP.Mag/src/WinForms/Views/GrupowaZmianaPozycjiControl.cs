/*
 * Provides a batch-edit form for document positions. Its editors bind to a ZmianaParametry object
 * through the designer's binding source. The constructor builds the components, creates the
 * presenter for this view, and then applies number formats and the VAT-rate lookup. The internal
 * methods UstawWaluta and Ustaw let callers enable or disable the exchange-rate and date editors.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.Client.Commands;
using SELTENIX.ERP.Mag.BO;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;

namespace SELTENIX.ERP.Mag.Winforms.Views
{
    [FormControl(Name = "GrupowaZmianaPozycji", Description = "FormDescription", Presenter = typeof(GrupowaZmianaPozycjiPresenter),
   InputElements = "InputFormElements")]
    public partial class GrupowaZmianaPozycjiControl : UserControl ,ITransferrableView
    {
        GrupowaZmianaPozycjiPresenter _presenter;

        public GrupowaZmianaPozycjiControl()
        {
            InitializeComponent();

            _presenter = new GrupowaZmianaPozycjiPresenter(this);

            InitFormat();
            InitLookups();

        }

        void InitLookups()
        {
            _presenter.InitLookupStawkaVatRepositoryItem(StawkaVatControl.Properties);
        }

        void InitFormat()
        {
            // Price, percent price and discount show two decimals, weight shows three, and the
            // exchange rate shows four.
            FormattingHelper.ApplyFormat(null, "n2", (Cena), (CenaProcent), (RabatControl));
            FormattingHelper.ApplyFormat(null,"n3", (Waga));
            FormattingHelper.ApplyFormat(null, "n4", (KursControl));

            // Price, weight and exchange rate cannot go below zero. Percent price and discount get
            // no minimum here.
            ValueLimitHelper.ApplyMinValue(0, Cena, Waga, KursControl);

          
        }

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            // The view offers no controls for transfer.
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        internal void UstawWaluta(bool p)
        {
            KursControl.Enabled = p;
        }

        internal void Ustaw(Client.Commands.DokumentHandlowy.ZmianaParametry zmianaParametry)
        {
            // Only trade documents (hanDokumentHandlowy) keep the VAT date and exchange rate
            // editable; any other type disables both editors.
            if (zmianaParametry.TypBo != typeof(hanDokumentHandlowy))
            {
                DataControl.Enabled = false;
                KursControl.Enabled = false;
            }
        }

    }
}
