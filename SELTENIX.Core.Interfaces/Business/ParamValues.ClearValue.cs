namespace SELTENIX.Core.Interfaces
{
    public partial interface IParamOperator
    {
        /// <summary>Usuwa wartość parametru.</summary>
        void ClearValue();
    }
}
