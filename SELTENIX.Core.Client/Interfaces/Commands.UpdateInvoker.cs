namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandObject
    {
        /// <summary>Odświeża jeden wywoływacz wg stanu polecenia (tekst, obrazek, dostępność).</summary>
        public void UpdateInvoker(object invoker)
        {
            SyncInvoker(invoker);
        }
    }
}
