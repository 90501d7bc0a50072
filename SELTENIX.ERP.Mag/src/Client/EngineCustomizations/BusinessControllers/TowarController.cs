/*
 * Business controller for towTowar that decides which fields the editor lets the user change. Each
 * time the current record changes, it reapplies three rules. Fields are locked once the item has
 * been used. The purchase VAT rate is locked for VAT-margin items. In offline mode the
 * type-related fields of existing records are locked. While editing, only a change of CzyVATMarza
 * reapplies a rule.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Sys.Interfaces;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers
{
    internal class TowarController : BusinessController<towTowar>
    {
        protected override void CurrentChanged()
        {
            // Order matters: UstawVATMarza overwrites the IdStawkiVatZakupu state set just before
            // it, and UstawOffline runs last so its locks win.
            ChangeEnabledRodzajTowaru();
            UstawVATMarza();
            UstawOffline();
        }

        private void UstawOffline()
        {
            // New records stay editable offline; only records already saved are locked.
            if (Konfig.Offline && !Current.IsNew)
            {
                ChangeBusinessEnabled(new[] { "Rodzaj" , "IdTypuTowaru", "IdMetodyWydawaniaTowaru","CzyVATMarza", "IdStawkiVatZakupu" }, false);
            }
        }

        private void ChangeEnabledRodzajTowaru()
        {
            ChangeBusinessEnabled("Rodzaj",!Current.CzyTowarUzyty);
            ChangeBusinessEnabled("IdTypuTowaru", !Current.CzyTowarUzyty);
            ChangeBusinessEnabled("IdMetodyWydawaniaTowaru", !Current.CzyTowarUzyty);
            ChangeBusinessEnabled(new []{ "CzyVATMarza","IdStawkiVatZakupu" }, !Current.CzyTowarUzyty);
            // Enabled only when Rodzaj is exactly 1; a null Rodzaj compares false, so the field
            // stays disabled.
            ChangeBusinessEnabled("CzyPojedynczaPartia", Current.Rodzaj == 1 && Current.Rodzaj.HasValue);
        }

        protected override void PropertyChanged(string propertyName)
        {
            if (propertyName == "CzyVATMarza")
                UstawVATMarza();
            
        }

        private void UstawVATMarza()
        {
            ChangeBusinessEnabled(new[] {"IdStawkiVatZakupu"}, !Current.CzyVATMarza);

        }
    }
}
