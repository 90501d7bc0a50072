namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        /// <summary>Etap polecenia po jego udanym zakończeniu i zamknięciu (Scope.AddCommandHandler).</summary>
        public const ExecutionStage StageClosed = ExecutionStage.Closed;
    }
}
