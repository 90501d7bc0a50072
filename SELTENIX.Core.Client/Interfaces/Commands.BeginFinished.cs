using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandExecutionContext
    {
        /// <summary>Kończy polecenie bez błędu, po czym wywołuje <paramref name="continuation"/>.</summary>
        public void BeginFinished(AsyncHandler continuation)
        {
            Finished();
            continuation(this, AsyncArgs.Empty);
        }
    }
}
