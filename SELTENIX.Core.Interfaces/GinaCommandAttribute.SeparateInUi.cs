namespace SELTENIX.Core.Interfaces
{
    public partial class GinaCommandAttribute
    {
        /// <summary>Polecenie dostaje też osobny przycisk w oknie widoku.</summary>
        public bool SeparateInUi { get; set; }
    }
}
