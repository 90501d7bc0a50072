namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Wartość parametru-operatora listy (IParamOperator.Value): NotEqual - wartość różna od zera
    /// (np. filtr stanu "Niezerowy", wartość 1).
    /// </summary>
    public enum GenericParamOperatorEnum
    {
        NotEqual = 1
    }
}
