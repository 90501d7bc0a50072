namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IUiService
    {
        /// <summary>Komunikat o podanym rodzaju, bez tytułu.</summary>
        void MsgRaw(string text, MsgBoxType boxType);
    }
}

namespace SELTENIX.Core.Client.Services
{
    using SELTENIX.Core.Client.Interfaces;

    public partial class UiService
    {
        public void MsgRaw(string text, MsgBoxType boxType)
        {
            MsgRaw(text, boxType, null);
        }
    }
}
