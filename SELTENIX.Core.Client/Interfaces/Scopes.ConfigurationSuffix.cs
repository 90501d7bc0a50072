namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        /// <summary>
        /// Dopisek do nazwy ustawień (ConfigurationName): ten sam widok w różnym miejscu (np. widok
        /// powiązany pod różnymi listami) zapisuje osobny układ.
        /// </summary>
        public string ConfigurationNameSuffix { get; set; }

        /// <summary>Etap po zamknięciu widoku poleceniem (AddCommandHandler(StageClosed, "Close", ...)).</summary>
        public const ExecutionStage StageClosed = ExecutionStage.Closed;
    }
}
