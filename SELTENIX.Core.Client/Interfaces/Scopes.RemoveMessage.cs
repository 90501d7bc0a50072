namespace SELTENIX.Core.Client.Interfaces
{
    public partial class ScopeMessages
    {
        /// <summary>Usuwa podany komunikat.</summary>
        public void Remove(SELTENIX.Core.Interfaces.IGinaMessage message)
        {
            MessagesList.Remove(message);
        }
    }
}
