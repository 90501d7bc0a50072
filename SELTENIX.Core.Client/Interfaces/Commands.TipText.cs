namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandObject
    {
        /// <summary>Tekst podpowiedzi ustawiony przez program (np. etykiety rekordu); null - podpowiedź z tłumaczenia.</summary>
        public string TipCustomText { get; set; }
    }
}
