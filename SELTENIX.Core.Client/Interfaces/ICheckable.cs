using System;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Element listy z polem zaznaczenia (np. wiersz macierzy przypisań).</summary>
    public partial interface ICheckable
    {
        bool Checked { get; set; }
        event Action<object> CheckedChanged;
    }
}
