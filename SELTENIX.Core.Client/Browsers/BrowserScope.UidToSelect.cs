namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class BrowserScope
    {
        /// <summary>Identyfikator obiektu, na którym lista się ustawia po odczycie (otwarciu, odświeżeniu).</summary>
        public object UidToSelect { get; set; }
    }
}
