namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class InsertScope
    {
        /// <summary>Zakres dopisania bez zakresu nadrzędnego (np. z podpowiedzi, w oknie modalnym).</summary>
        public InsertScope() : this(null)
        {
        }
    }
}
