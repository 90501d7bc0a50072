namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class UpdateScope
    {
        /// <summary>ObjectToEdit jest już wczytany (edytor pokazuje go bez pobierania).</summary>
        public bool IsRead { get; set; }
    }
}
