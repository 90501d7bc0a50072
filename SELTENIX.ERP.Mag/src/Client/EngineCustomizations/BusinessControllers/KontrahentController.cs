/*
 * Enables or disables groups of contractor fields on the client according to two flags of the
 * current konKontrahent. Both rules are applied again whenever the current record changes, and
 * each rule is applied again on its own when its flag property changes.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    class KontrahentController : BusinessController<konKontrahent>
    {
        protected override void CurrentChanged()
        {
          // Both rules must run on a record switch, because PropertyChanged does not fire for the
          // newly selected record's values.
          ChangeEnabledPlatnosciOdroczone();
          ChangeEnabledKomunikatPrzyWyborze();
        }

        void ChangeEnabledKomunikatPrzyWyborze()
        {
            // The two fields are enabled whenever KomunikatZawsze is anything other than true.
            var isCommentAllowed = Current.KomunikatZawsze == true ? false : true;
            ChangeBusinessEnabled( new []{"KomunikatOd", "KomunikatDo"}, isCommentAllowed  );
        }

        /// <summary>
        /// Only the two flag names trigger a recalculation; any other property name is ignored.
        /// </summary>
        protected override void PropertyChanged(string propertyName)
        {
            switch (propertyName)
            {
                case "PlatnoscOdroczona": ChangeEnabledPlatnosciOdroczone(); break;
                case "KomunikatZawsze": ChangeEnabledKomunikatPrzyWyborze(); break;
            }
        }

        void ChangeEnabledPlatnosciOdroczone()
        {
            // The four credit and payment-term fields are enabled exactly when PlatnoscOdroczona
            // is true.
            var enable = Current.PlatnoscOdroczona;
            ChangeBusinessEnabled(new[]
                {  nameof(konKontrahent.KredytKupiecki),
                   nameof(konKontrahent.KredytDlaPrzeterminowanych),
                   nameof(konKontrahent.KredytBlokada),
                   nameof(konKontrahent.TerminNaleznosci)       }, enable);
        }
    }
}
