namespace SELTENIX.Core.Interfaces
{
    public partial interface IBusinessObjectFactory
    {
        /// <summary>Definicja tabeli obiektów fabryki (kolumny, powiązania).</summary>
        Schema.ITable Schema { get; }
    }
}
