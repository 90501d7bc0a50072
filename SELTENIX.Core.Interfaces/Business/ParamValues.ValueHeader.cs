namespace SELTENIX.Core.Interfaces
{
    public partial interface IParamValueHeader
    {
        /// <summary>Nazwa zapisanego zestawu wartości.</summary>
        string Name { get; }

        /// <summary>Zestaw dla wszystkich użytkowników.</summary>
        bool ForAll { get; }

        /// <summary>Zestaw domyślny.</summary>
        bool Default { get; }
    }
}
