using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal partial class hanDokumentHandlowyEditorPresenter
    {
        /// <summary>Rejestr klienta: jego pamięć podręczna trzyma słowniki modułu (stawki VAT, fundusze promocji).</summary>
        static ICoreRegistryService Registry
        {
            get { return SELTENIX.ERP.Mag.Client.Cops.Registry; }
        }
    }
}
