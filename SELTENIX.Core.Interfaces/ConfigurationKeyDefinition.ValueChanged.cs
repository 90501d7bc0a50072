namespace SELTENIX.Core.Interfaces
{
    public partial interface IConfigurationElement
    {
        /// <summary>Zmiana wartości klucza; nowa wartość w AsyncArgs.Argument.</summary>
        event AsyncHandler ValueChanged;
    }
}
