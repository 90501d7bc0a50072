namespace SELTENIX.ERP.Mag.BO
{
    public static partial class Konfig
    {
        /// <summary>
        /// The incidental service: the product (towTowar row -2) that document lines use for a one-off
        /// service; general product lists leave it out, and lines may repeat it.
        /// </summary>
        public const long IdUslugiIncydentalnej = -2;

        /// <summary>
        /// Whether document lines reserve stock while a document is being edited (the line's temporary
        /// save); the client sets it from the firm's configuration. Orders reserve regardless.
        /// </summary>
        public static bool CzyRezerwacjiPrzyEdycji;
    }
}
