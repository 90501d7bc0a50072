namespace SELTENIX.Core.Interfaces
{
    public static partial class HtmlHelper
    {
        /// <summary>Znaczniki tekstu wyniku: główna linia (większa) i etykieta opisu (szara).</summary>
        public const string DefaultOpenBigTag = "<size=+2>";
        public const string DefaultCloseBigTag = "</size>";
        public const string DefaultOpenPromptTag = "<color=gray>";
        public const string DefaultClosePromptTag = "</color>";
    }
}
