using System;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandExecutionContext
    {
        /// <summary>Kończy polecenie wynikiem innej operacji (np. portalu danych): błąd z jej właściwości Error.</summary>
        public void Completed(EventArgs args)
        {
            Finished(args);
        }
    }
}
