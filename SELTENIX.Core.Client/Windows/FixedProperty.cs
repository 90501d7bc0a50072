namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Właściwość ustalona przez widok dla jego dostawcy błędów lub pola: identyfikator, czy wymagana, wartość i filtr.</summary>
    public interface IFixedProperty
    {
        string Id { get; }
        bool Required { get; }
        object Value { get; }
        object Filter { get; }
    }

    /// <summary>Właściwość ustalona przez widok (zob. <see cref="IFixedProperty"/>).</summary>
    public class FixedProperty : IFixedProperty
    {
        public string Id { get; set; }
        public bool Required { get; set; }
        public object Value { get; set; }
        public object Filter { get; set; }
    }
}
