namespace SELTENIX.Core.Client.Interfaces
{
    public partial class MsgBox
    {
        /// <summary>Obrazek komunikatu (nazwa z katalogu obrazków).</summary>
        public string ImageName { get; set; }

        /// <summary>Szczegóły komunikatu dopisywane pod jego tekstem.</summary>
        public string AdditionalText { get; set; }
    }
}
