namespace SELTENIX.Core.Interfaces
{
    public partial interface IParamOperator
    {
        /// <summary>Raised when the parameter's value changes (the report's parameters dialog marks its value set modified).</summary>
        event System.EventHandler ValueChanged;
    }
}
