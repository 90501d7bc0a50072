using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal partial class magDokumentMagazynowyEditorPresenter
    {
        /// <summary>Rejestr klienta: jego pamięć podręczna trzyma słowniki modułu (typy dokumentów).</summary>
        static ICoreRegistryService Registry
        {
            get { return SELTENIX.ERP.Mag.Client.Cops.Registry; }
        }

        /// <summary>Dziennik klienta (stan okna zapisywany przy ustawianiu dostępności pozycji).</summary>
        static ILogService Log
        {
            get { return SELTENIX.ERP.Mag.Client.Cops.Log; }
        }

        /// <summary>Program i jego wariant, w którym pracuje edytor.</summary>
        static ApplicationVersionInfo VersionInfo
        {
            get { return Ops.VersionInfo; }
        }

        /// <summary>Komunikaty klienta o błędach operacji.</summary>
        static class ClientOps
        {
            public static void MsgException(Exception exception)
            {
                SELTENIX.ERP.Mag.Client.Cops.Ui.MsgException(exception);
            }
        }
    }
}
