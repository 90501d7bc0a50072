/*
 * Controls which fiscal printer settings can be edited on the configuration entity, based on the
 * chosen printer name and on the capability interfaces its protocol implements. The same routine
 * runs when the current entity changes and whenever FiscalPrinterName is edited. It enables or
 * disables seven fields and forces unsupported flags to false. A name edit also shows or hides the
 * drawer opening command in the main scope.
 */
using SELTENIX.ERP.Fiskal.Interfaces;

namespace SELTENIX.ERP.Fiskalny.EngineCustomizations
{
    class FiscalPrinterConfigurationBusinessController : SELTENIX.Core.Client.Business.Interfaces.BusinessController<FiscalPrinterConfiguration>
    {
        protected override void CurrentChanged()
        {
            this.ChangePropertyFiscalName();
            // Recalculation may have set flags to false; marking the entity clean afterwards keeps
            // those forced values from counting as unsaved user edits.
            this.Current.MarkClean();
        }

        protected override void PropertyChanged(string propertyName)
        {
            if (propertyName == "FiscalPrinterName")
            {
                // After the fields are recalculated, the drawer command gets status Enabled under
                // the "NotConfigured" key for any printer name other than "(brak)", and Invisible
                // otherwise.
                this.ChangePropertyFiscalName();
                ((SELTENIX.Core.Client.Interfaces.Scope)SELTENIX.ERP.Fiskalny.Client.Cops.Core.MainScope).Commands[
                    "FiskalOtworzSzufladeDrukarkiFiskalnej"].SetStatus("NotConfigured",
                    this.Current.FiscalPrinterName != "(brak)" ?
                        SELTENIX.Core.Interfaces.GinaCommandStatus.Enabled : SELTENIX.Core.Interfaces.GinaCommandStatus.Invisible);
            }
        }

        void ChangePropertyFiscalName()
        {
            var fs = FiscalService.Instance;
            var current = this.Current.FiscalPrinterName;
            // With "(brak)" all seven fields are disabled and the five boolean flags cleared, so
            // no option stays set while it cannot be edited.
            if (current == "(brak)")
            {//wy³¹czona drukarka fiskalna
                this.ChangeBusinessEnabled(new[]{nameof(Current.PortName), nameof(Current.BaudRate),
                    nameof(Current.PrintDocumentNumber), nameof(Current.PrintDocumentNumberAsBarcode),
                    nameof(Current.OpenDrawerAfterTransaction), nameof(Current.FiscalInvoiceAfterSave), 
                    nameof(Current.PrintDiscounts)}, false);
                this.Current.PrintDocumentNumber = false;
                this.Current.PrintDocumentNumberAsBarcode = false;
                this.Current.OpenDrawerAfterTransaction = false;
                this.Current.FiscalInvoiceAfterSave = false;
                this.Current.PrintDiscounts = false;
            }
            else
            {
                // All seven are enabled first and then narrowed below; PortName, BaudRate and
                // FiscalInvoiceAfterSave have no capability check and stay enabled for any named
                // printer.
                this.ChangeBusinessEnabled(new[]{nameof(Current.PortName), nameof(Current.BaudRate),
                    nameof(Current.PrintDocumentNumber), nameof(Current.PrintDocumentNumberAsBarcode),
                    nameof(Current.OpenDrawerAfterTransaction), nameof(Current.FiscalInvoiceAfterSave),
                    nameof(Current.PrintDiscounts)}, true);
                // If no printer is found, fp is null, every is-test below fails, and the four
                // capability flags are disabled and cleared. Example: a protocol implementing only
                // IFiscalOpenDrawerSupport leaves OpenDrawerAfterTransaction editable and resets
                // the other three to false.
                var fp = fs.GetPrinter(this.Current)?.FiscalProtocol;
                if (fp is IFiscalParamPrintDocumentNumber)
                {
                    this.ChangeBusinessEnabled(nameof(Current.PrintDocumentNumber), true);
                }
                else
                {
                    this.ChangeBusinessEnabled(nameof(Current.PrintDocumentNumber), false);
                    this.Current.PrintDocumentNumber = false;
                }
                if (fp is IFiscalParamPrintDocumentNumberAsBarcode)
                {
                    this.ChangeBusinessEnabled(nameof(Current.PrintDocumentNumberAsBarcode), true);
                }
                else
                {
                    this.ChangeBusinessEnabled(nameof(Current.PrintDocumentNumberAsBarcode), false);
                    this.Current.PrintDocumentNumberAsBarcode = false;
                }
                if (fp is IFiscalOpenDrawerSupport)
                {
                    this.ChangeBusinessEnabled(nameof(Current.OpenDrawerAfterTransaction), true);
                }
                else
                {
                    this.ChangeBusinessEnabled(nameof(Current.OpenDrawerAfterTransaction), false);
                    this.Current.OpenDrawerAfterTransaction = false;
                }
                if (fp is IFiscalParamPrintDiscounts)
                {
                    this.ChangeBusinessEnabled(nameof(Current.PrintDiscounts), true);
                }
                else
                {
                    this.ChangeBusinessEnabled(nameof(Current.PrintDiscounts), false);
                    this.Current.PrintDiscounts = false;
                }
            }
        }
    }
}
