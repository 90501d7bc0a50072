using System.Collections;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial interface ICheckProvider
    {
        /// <summary>Identyfikatory zaznaczonych wierszy.</summary>
        IEnumerable CheckedUids { get; }

        /// <summary>Liczba zaznaczonych wierszy.</summary>
        int CheckedCount { get; }
    }
}
