using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandElement
    {
        /// <summary>Polecenie pokazuje swój krótki tekst.</summary>
        public bool UseShortText { get; set; }
    }

    public partial class FolderElement
    {
        /// <summary>Podpowiedź folderu (null - bez podpowiedzi).</summary>
        public HintSettings HintSettings { get; set; }
    }
}
