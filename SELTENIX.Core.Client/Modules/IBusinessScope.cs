using System;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    /// <summary>
    /// Zakres pracujący na obiektach jednego typu biznesowego (lista, widok rekordów).
    /// </summary>
    public partial interface IBusinessScope
    {
        Type ScopedType { get; }
    }
}
