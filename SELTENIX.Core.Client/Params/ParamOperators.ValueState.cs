namespace SELTENIX.Core.Interfaces.Params
{
    public abstract partial class ParamOperatorBase
    {
        /// <summary>Usuwa wartość parametru (zgłasza ValueChanged).</summary>
        public void ClearValue()
        {
            Value = null;
        }

        /// <summary>Wartość uznana za zapisaną: parametr nie jest już zmieniony (IsDirty).</summary>
        public void MarkClean()
        {
            IsDirty = false;
        }
    }
}
