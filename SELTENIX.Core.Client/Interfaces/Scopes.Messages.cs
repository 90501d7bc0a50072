namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        private readonly ScopeMessages messages = new ScopeMessages();

        /// <summary>Komunikaty zakresu (pasek komunikatów okna jego widoku).</summary>
        public ScopeMessages Messages
        {
            get { return messages; }
        }
    }
}
