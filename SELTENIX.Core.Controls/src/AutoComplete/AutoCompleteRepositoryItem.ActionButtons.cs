namespace SELTENIX.Core.Controls.AutoComplete
{
    public partial class AutoCompleteRepositoryItem
    {
        /// <summary>Zastępuje przyciski edytora podanymi.</summary>
        public void MakeActionButtons(ExtraActionButtons buttons)
        {
            MakeActionButtons(buttons, true);
        }
    }
}
