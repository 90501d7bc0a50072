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

        /// <summary>Pamięć podręczna klienta: słowniki modułu (typy dokumentów).</summary>
        static SELTENIX.ERP.Mag.Client.EngineCustomizations.LocalCache LocalCache
        {
            get { return SELTENIX.ERP.Mag.Client.Cops.LocalCache; }
        }

        /// <summary>Program i jego wariant, w którym pracuje edytor.</summary>
        static ApplicationVersionInfo VersionInfo
        {
            get { return Ops.VersionInfo; }
        }

        /// <summary>Kontekst wypełniania pozycji towarem: dokument i pozycja edytora oraz jego zakres (wybór wariantów).</summary>
        private sealed partial class PozycjaTowaruContext
        {
            public Func<SELTENIX.ERP.Mag.BO.magDokumentMagazynowy> GetDokument;
            public Func<SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego> GetPozycja;
            public SELTENIX.Core.Client.Interfaces.Scope scope;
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
