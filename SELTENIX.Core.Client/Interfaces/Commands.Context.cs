namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandObject
    {
        /// <summary>Kontekst wykonania bez obsługi zakończenia (błąd pokazuje interfejs).</summary>
        public CommandExecutionContext MakeContext()
        {
            return MakeContext(null);
        }
    }

    public partial class CommandExecutionContext
    {
        /// <summary>
        /// Etap, do którego doszło wykonanie: ErrorInManager po zakończeniu z błędem; polecenie
        /// zapisu ustawia AfterSave po udanym zapisie.
        /// </summary>
        public ExecutionStage Stage { get; set; }
    }
}
