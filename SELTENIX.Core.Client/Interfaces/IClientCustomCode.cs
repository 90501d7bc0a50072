using System;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Kod użytkownika uruchamiany przez wykonawcę kodu: dostaje zakres, z którego go uruchomiono,
    /// wykonuje się w <see cref="Execute"/> i zostawia tekst wyniku w <see cref="Output"/>.
    /// </summary>
    public partial interface IClientCustomCode
    {
        Scope ContextScope { get; set; }
        string Output { get; }
        void Execute();
    }
}
