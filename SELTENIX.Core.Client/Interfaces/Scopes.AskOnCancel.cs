namespace SELTENIX.Core.Client.Interfaces
{
    public partial class ViewScope
    {
        /// <summary>Czy przy anulowaniu widoku z niezapisanymi zmianami pytać użytkownika (domyślnie tak).</summary>
        public bool AskOnCancel { get; set; } = true;
    }
}
